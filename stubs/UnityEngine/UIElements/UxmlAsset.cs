// Stand-in for the engine's UnityEngine.UIElements.UxmlAsset as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class UxmlAsset : Il2CppSystem.Object
    {
        public UxmlAsset(IntPtr pointer) : base(pointer) { }
    }
}
