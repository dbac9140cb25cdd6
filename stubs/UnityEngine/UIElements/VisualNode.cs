// Stand-in for the engine's UnityEngine.UIElements.VisualNode as UI Toolkit's IL2CPP proxies use it: a boxed native value.
using System;

namespace UnityEngine.UIElements
{
    public sealed class VisualNode : Il2CppSystem.ValueType
    {
        public VisualNode(IntPtr pointer) : base(pointer) { }
    }
}
