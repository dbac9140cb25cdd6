// Stand-in for the engine's UnityEngine.UIElements.Label as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class Label : VisualElement
    {
        public Label(IntPtr pointer) : base(pointer) { }
    }
}
