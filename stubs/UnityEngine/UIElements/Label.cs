// Stand-in for the engine's UnityEngine.UIElements.Label as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class Label : VisualElement
    {
        public Label(IntPtr pointer) : base(pointer) { }
    }
}
