// Stand-in for the engine's UnityEngine.PropertyAttribute as UI Toolkit's IL2CPP proxies use it: the proxy base of their drawer and decorator attributes, wrapping a native object pointer.
using System;

namespace UnityEngine
{
    public class PropertyAttribute : Il2CppSystem.Attribute
    {
        public PropertyAttribute(IntPtr pointer) : base(pointer) { }
    }
}
