// Stand-in for the uGUI package's UnityEngine.UI.CanvasUpdateRegistry and LayoutRebuilder (with the fork's cached MarkLayoutForRebuild): the layout roots queued for the next canvas update.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public partial class CanvasUpdateRegistry
    {
        internal static bool s_PerformingGraphicUpdate;
        internal static readonly List<RectTransform> s_LayoutRebuildQueue = new List<RectTransform>();

        public static bool IsRebuildingGraphics() => s_PerformingGraphicUpdate;
    }

    public partial class LayoutRebuilder
    {
        // Each GameObject is queued once per pass; cache holds those already queued.
        public static void MarkLayoutForRebuild(RectTransform rect, HashSet<GameObject> cache)
        {
            if (rect == null || !cache.Add(rect.gameObject))
                return;
            CanvasUpdateRegistry.s_LayoutRebuildQueue.Add(rect);
        }
    }
}
