// Stand-in for the engine's UnityEngine.UIElements.IEventHandler as UI Toolkit's IL2CPP proxies use it: an interface proxy.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine.UIElements
{
    public class IEventHandler : Il2CppObjectBase
    {
        public IEventHandler(IntPtr pointer) : base(pointer) { }
    }
}
