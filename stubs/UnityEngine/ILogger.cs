// Stand-in for the engine's UnityEngine.ILogger as the IL2CPP proxies see it: an interface proxy,
// passed to the native side by its object pointer (the purchasing module's LoggerExtensions).
using System;

namespace UnityEngine
{
    public class ILogger : Il2CppSystem.Object
    {
        public ILogger(IntPtr pointer) : base(pointer) { }
    }
}
