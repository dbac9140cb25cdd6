// Stand-in for the engine's UnityEngine.UIElements.UIR.CommandList as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements.UIR
{
    public class CommandList : Il2CppSystem.Object
    {
        public CommandList(IntPtr pointer) : base(pointer) { }
    }
}
