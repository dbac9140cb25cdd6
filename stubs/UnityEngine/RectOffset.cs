// Stand-in for the engine's RectOffset as the IL2CPP proxies hand it back: a managed wrapper of a native object.
using System;

namespace UnityEngine
{
    public class RectOffset : Il2CppSystem.Object
    {
        public RectOffset(IntPtr pointer) : base(pointer) { }
    }
}
