// Stand-in for the properties package's Unity.Properties.PropertyPath as UI Toolkit's IL2CPP proxies (IDataSourceProvider, PropertyPathInfo) use it: a proxy of the native value, wrapping a native object pointer.
using System;

namespace Unity.Properties
{
    public sealed class PropertyPath : Il2CppSystem.ValueType
    {
        public PropertyPath(IntPtr pointer) : base(pointer) { }
    }
}
