// Stand-in for the engine's UnityEngine.UIElements.UxmlAttributeDescription as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer; the descriptions override defaultValueAsString.
using System;

namespace UnityEngine.UIElements
{
    public abstract partial class UxmlAttributeDescription : Il2CppSystem.Object
    {
        public UxmlAttributeDescription(IntPtr pointer) : base(pointer) { }

        public abstract string defaultValueAsString { get; }
    }
}
