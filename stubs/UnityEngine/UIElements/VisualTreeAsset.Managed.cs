// Stand-in for the engine's UnityEngine.UIElements.VisualTreeAsset as the managed UXML code calls it: plain; no asset reference table is loaded, so no entry resolves.

namespace UnityEngine.UIElements
{
    public partial class VisualTreeAsset
    {
        internal bool TryGetAssetEntry(int index, out Object asset)
        {
            asset = null;
            return false;
        }
    }
}
