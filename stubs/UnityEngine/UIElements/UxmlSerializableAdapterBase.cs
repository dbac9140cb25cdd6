// Stand-in for the engine's UnityEngine.UIElements.UxmlSerializableAdapterBase as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer; UxmlSerializableAdapter<T> overrides dataBoxed and CloneInstanceBoxed.
using System;

namespace UnityEngine.UIElements
{
    public abstract class UxmlSerializableAdapterBase : Il2CppSystem.Object
    {
        public UxmlSerializableAdapterBase(IntPtr pointer) : base(pointer) { }

        public abstract Il2CppSystem.Object dataBoxed { get; set; }

        public abstract Il2CppSystem.Object CloneInstanceBoxed(Il2CppSystem.Object value);
    }
}
