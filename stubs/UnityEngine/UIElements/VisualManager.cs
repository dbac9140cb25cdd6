// Stand-in for the engine's UnityEngine.UIElements.VisualManager as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class VisualManager : Il2CppSystem.Object
    {
        public VisualManager(IntPtr pointer) : base(pointer) { }
    }
}
