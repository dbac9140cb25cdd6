// Stand-in for the engine's UnityEngine.UIElements.CreationContext as UI Toolkit's IL2CPP proxies use it: a boxed native value.
using System;

namespace UnityEngine.UIElements
{
    public sealed partial class CreationContext : Il2CppSystem.ValueType
    {
        public CreationContext(IntPtr pointer) : base(pointer) { }
    }
}
