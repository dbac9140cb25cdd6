// Stand-in for the engine's UnityEngine.UIElements.Background as UI Toolkit's IL2CPP proxies use it: a boxed native value.
using System;

namespace UnityEngine.UIElements
{
    public sealed class Background : Il2CppSystem.ValueType
    {
        public Background(IntPtr pointer) : base(pointer) { }
    }
}
