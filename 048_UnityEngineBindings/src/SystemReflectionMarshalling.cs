using System;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// A System.Type crosses to native code as its runtime type handle, the same value the
    /// scripting interop hands out for a class.
    /// </summary>
    public static class SystemReflectionMarshalling
    {
        public static IntPtr MarshalSystemType(Type type) => type == null ? IntPtr.Zero : type.TypeHandle.Value;

        public static Type UnmarshalSystemType(IntPtr typeHandle)
        {
            return typeHandle == IntPtr.Zero ? null : Type.GetTypeFromHandle(RuntimeTypeHandle.FromIntPtr(typeHandle));
        }
    }
}
