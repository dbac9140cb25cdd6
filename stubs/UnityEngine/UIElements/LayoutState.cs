// Stand-in for the engine's UnityEngine.UIElements.Layout.LayoutState: an enum the IL2CPP proxies of part 052 read from native memory; no member is named.

namespace UnityEngine.UIElements.Layout
{
    public enum LayoutState
    {
    }
}
