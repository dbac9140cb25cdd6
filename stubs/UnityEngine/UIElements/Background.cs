// Stand-in for the engine's UnityEngine.UIElements.Background as the IL2CPP proxies of part 052 use it: a boxed native value.
using System;

namespace UnityEngine.UIElements
{
    public sealed class Background : Il2CppSystem.ValueType
    {
        public Background(IntPtr pointer) : base(pointer) { }
    }
}
