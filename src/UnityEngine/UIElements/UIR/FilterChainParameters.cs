/*
 * Keeps one filter chain's parameter values and per-pass callback property blocks. Prepare must
 * run before each use to size them for passCount, and Release hands the blocks back to the render
 * tree manager.
 */
using System.Collections.Generic;

namespace UnityEngine.UIElements.UIR
{
    struct FilterChainParameters
    {
        public FilterParameterValues values;
        public List<MaterialPropertyBlock> blocks;

        public void Prepare(RenderTreeManager renderTreeManager, int passCount, bool hasSettingsCallback)
        {
            // Because this is a struct, the lazily created values and blocks persist only when
            // Prepare is called on the stored instance, not on a copy.
            if (values == null)
                values = new FilterParameterValues();
            values.Reset(renderTreeManager.filterParameterStorage, passCount);
            if (hasSettingsCallback)
                renderTreeManager.SizeFilterCallbackBlocks(blocks ?? (blocks = new List<MaterialPropertyBlock>(passCount)), passCount);
            else
                renderTreeManager.ReleaseFilterCallbackBlocks(blocks);
        }

        public void Release(RenderTreeManager renderTreeManager)
        {
            renderTreeManager.ReleaseFilterCallbackBlocks(blocks);
            values?.Clear();
        }
    }
}
