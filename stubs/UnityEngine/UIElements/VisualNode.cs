// Stand-in for the engine's UnityEngine.UIElements.VisualNode as the IL2CPP proxies of part 052 use it: a boxed native value.
using System;

namespace UnityEngine.UIElements
{
    public sealed class VisualNode : Il2CppSystem.ValueType
    {
        public VisualNode(IntPtr pointer) : base(pointer) { }
    }
}
