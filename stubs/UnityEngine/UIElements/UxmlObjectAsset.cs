// Stand-in for the engine's UnityEngine.UIElements.UxmlObjectAsset as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class UxmlObjectAsset : UxmlAsset
    {
        public UxmlObjectAsset(IntPtr pointer) : base(pointer) { }
    }
}
