// Stand-in for the engine's UnityEngine.UIElements.BaseTreeView as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class BaseTreeView : VisualElement
    {
        public BaseTreeView(IntPtr pointer) : base(pointer) { }
    }
}
