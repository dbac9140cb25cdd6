// Stand-in for the engine's UnityEngine.UIElements.VisualTreeAsset as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public partial class VisualTreeAsset : Il2CppSystem.Object
    {
        public VisualTreeAsset(IntPtr pointer) : base(pointer) { }
    }
}
