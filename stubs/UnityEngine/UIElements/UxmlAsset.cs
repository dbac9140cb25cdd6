// Stand-in for the engine's UnityEngine.UIElements.UxmlAsset as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class UxmlAsset : Il2CppSystem.Object
    {
        public UxmlAsset(IntPtr pointer) : base(pointer) { }
    }
}
