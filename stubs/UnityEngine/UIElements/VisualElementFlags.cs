// Stand-in for the engine's UnityEngine.UIElements.VisualElementFlags: an enum the IL2CPP proxies of part 052 read from native memory; no member is named.

namespace UnityEngine.UIElements
{
    public enum VisualElementFlags
    {
    }
}
