using System;
using System.Reflection;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// A System.Type crosses to native code as its runtime type handle, the same value the
    /// scripting interop hands out for a class.
    /// </summary>
    public static class SystemReflectionMarshalling
    {
        public static IntPtr MarshalSystemType(Type type) => type.TypeHandleIntPtr();

        public static Type UnmarshalSystemType(IntPtr typeHandle) => typeHandle.TypeFromHandleIntPtr();

        public static MarshalledMethod MarshalMethodBase(MethodBase method)
            => method == null ? default : new MarshalledMethod { method = method.MethodHandle.Value, klass = method.DeclaringType.TypeHandle.Value };

        public static MethodBase UnmarshalMethodBase(MarshalledMethod method)
            => method.method == IntPtr.Zero ? null : method.method.MethodInfoFromHandleIntPtr(method.klass);

        public static MarshalledField MarshalFieldInfo(FieldInfo field)
            => field == null ? default : new MarshalledField { field = field.FieldHandle.Value, klass = field.DeclaringType.TypeHandle.Value };

        public static FieldInfo UnmarshalFieldInfo(MarshalledField field)
            => field.field == IntPtr.Zero ? null : field.field.FieldInfoFromHandleIntPtr(field.klass);
    }
}
