// Stand-in for the engine's UnityEngine.UIElements.BaseTreeView as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class BaseTreeView : VisualElement
    {
        public BaseTreeView(IntPtr pointer) : base(pointer) { }
    }
}
