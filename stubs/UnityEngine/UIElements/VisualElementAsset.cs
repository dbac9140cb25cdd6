// Stand-in for the engine's UnityEngine.UIElements.VisualElementAsset as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class VisualElementAsset : UxmlAsset
    {
        public VisualElementAsset(IntPtr pointer) : base(pointer) { }
    }
}
