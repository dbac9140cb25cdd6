// Stand-in for the engine's UnityEngine.UIElements.VisualElementAsset as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class VisualElementAsset : UxmlAsset
    {
        public VisualElementAsset(IntPtr pointer) : base(pointer) { }
    }
}
