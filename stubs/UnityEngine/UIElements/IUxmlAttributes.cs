// Stand-in for the engine's UnityEngine.UIElements.IUxmlAttributes as UI Toolkit's IL2CPP proxies use it: an interface proxy.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine.UIElements
{
    public partial class IUxmlAttributes : Il2CppObjectBase
    {
        public IUxmlAttributes(IntPtr pointer) : base(pointer) { }
    }
}
