// Stand-in for the engine's UnityEngine.UIElements.UxmlAttributeDescription as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer; the descriptions override defaultValueAsString.
using System;

namespace UnityEngine.UIElements
{
    public abstract partial class UxmlAttributeDescription : Il2CppSystem.Object
    {
        public UxmlAttributeDescription(IntPtr pointer) : base(pointer) { }

        public abstract string defaultValueAsString { get; }
    }
}
