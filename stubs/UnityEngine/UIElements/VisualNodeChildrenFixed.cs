// Stand-in for the engine's UnityEngine.UIElements.VisualNodeChildrenFixed: a native struct that the IL2CPP proxies of part 052 hold as a field; no member is named.

namespace UnityEngine.UIElements
{
    public struct VisualNodeChildrenFixed
    {
    }
}
