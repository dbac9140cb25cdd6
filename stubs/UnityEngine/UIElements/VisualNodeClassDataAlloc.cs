// Stand-in for the engine's UnityEngine.UIElements.VisualNodeClassDataAlloc: a native struct that UI Toolkit's IL2CPP proxies hold as a field; no member is named.

namespace UnityEngine.UIElements
{
    public struct VisualNodeClassDataAlloc
    {
    }
}
