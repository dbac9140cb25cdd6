// Stand-in for the engine's UnityEngine.UIElements.VisualNodeChildrenAlloc: a native struct that UI Toolkit's IL2CPP proxies hold as a field; no member is named.

namespace UnityEngine.UIElements
{
    public struct VisualNodeChildrenAlloc
    {
    }
}
