using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Unity.Scripting.Marshalling
{
    /// <summary>
    /// Turns the native type and method pointers that the host passes back into reflection
    /// objects, with the pointer-to-handle converters the runtime hands over at start-up.
    /// </summary>
    internal static class ReflectionMarshalling
    {
        static Func<IntPtr, RuntimeTypeHandle> s_TypeHandleFromIntPtr;
        static Func<IntPtr, RuntimeMethodHandle> s_MethodHandleFromIntPtr;
        static readonly ConcurrentDictionary<(IntPtr Method, IntPtr Type), MethodBase> s_Methods = new();

        public static void Initialize(Func<IntPtr, RuntimeTypeHandle> typeHandleFromIntPtr,
            Func<IntPtr, RuntimeMethodHandle> methodHandleFromIntPtr, Func<IntPtr, RuntimeFieldHandle> fieldHandleFromIntPtr)
        {
            s_TypeHandleFromIntPtr = typeHandleFromIntPtr;
            s_MethodHandleFromIntPtr = methodHandleFromIntPtr;
        }

        /// <summary>
        /// Drops the cached methods, so that none of them keeps an unloading context alive.
        /// </summary>
        public static void Clear() => s_Methods.Clear();

        /// <summary>
        /// A zero method gives null. The type is needed for methods of generic types and may be
        /// zero otherwise.
        /// </summary>
        public static MethodBase ResolveMethod(IntPtr method, IntPtr type)
        {
            if (method == IntPtr.Zero)
                return null;
            return s_Methods.GetOrAdd((method, type), key => key.Type == IntPtr.Zero
                ? MethodBase.GetMethodFromHandle(s_MethodHandleFromIntPtr(key.Method))
                : MethodBase.GetMethodFromHandle(s_MethodHandleFromIntPtr(key.Method), s_TypeHandleFromIntPtr(key.Type)));
        }
    }
}
