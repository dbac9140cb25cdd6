// Stand-in for the engine's UnityEngine.UIElements.BaseTreeViewController as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class BaseTreeViewController : Il2CppSystem.Object
    {
        public BaseTreeViewController(IntPtr pointer) : base(pointer) { }
    }
}
