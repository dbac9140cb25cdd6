// Stand-in for the engine's UnityEngine.UIElements.TemplateAsset as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class TemplateAsset : VisualElementAsset
    {
        public TemplateAsset(IntPtr pointer) : base(pointer) { }
    }
}
