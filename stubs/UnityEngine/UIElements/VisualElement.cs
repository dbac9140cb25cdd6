// Stand-in for the engine's UnityEngine.UIElements.VisualElement as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class VisualElement : Il2CppSystem.Object
    {
        public VisualElement(IntPtr pointer) : base(pointer) { }
    }
}
