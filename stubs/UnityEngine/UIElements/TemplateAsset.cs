// Stand-in for the engine's UnityEngine.UIElements.TemplateAsset as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class TemplateAsset : VisualElementAsset
    {
        public TemplateAsset(IntPtr pointer) : base(pointer) { }
    }
}
