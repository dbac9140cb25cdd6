/*
 * Converts between native IntPtr values and managed objects in one of two modes, chosen by
 * NativeSupport.ReturnHandlesFromAPI. When the flag is true, a pointer is a GCHandle whose target
 * is the object. When it is false, the pointer bits are reinterpreted directly as an object
 * reference. Zero and null map to each other in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Unity.Private.Scripting
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ScriptingMethodPtr
    {
        public IntPtr MethodHandle;
        public IntPtr DeclaringTypeHandle;

        public override string ToString()
        {
            if (MethodHandle == IntPtr.Zero)
                return "Zero";

            // The declaring type handle is passed along with the method handle to resolve the
            // MethodInfo printed below.
            var methodInfo = MethodHandle.MethodInfoFromHandleIntPtr(DeclaringTypeHandle);
            return $"{methodInfo}";
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ScriptingFieldPtr
    {
        public IntPtr FieldHandle;
        public IntPtr DeclaringTypeHandle;

        public override string ToString()
        {
            if (FieldHandle == IntPtr.Zero)
                return "Zero";

            var fieldInfo = FieldHandle.FieldInfoFromHandleIntPtr(DeclaringTypeHandle);
            return $"{fieldInfo}";
        }
    }

    internal static class UnsafeExtensions
    {
        public static object ToManagedRepresentation(this IntPtr intPtr)
        {
            if (intPtr == 0)
                return null;

            if (!NativeSupport.ReturnHandlesFromAPI)
                return Unsafe.As<IntPtr, object>(ref intPtr);

            // A handle whose target is gone raises ArgumentException rather than returning null.
            var target = GCHandle.FromIntPtr(intPtr).Target;
            if (target == null)
                throw new ArgumentException("Target was null");

            return target;
        }

        public static T ToManagedRepresentation<T>(this IntPtr intPtr)
        {
            if (intPtr == 0)
                return default;

            if (!NativeSupport.ReturnHandlesFromAPI)
                return Unsafe.As<IntPtr, T>(ref intPtr);

            // The cast comes before the null check, so a target of the wrong type throws
            // InvalidCastException.
            var target = (T)GCHandle.FromIntPtr(intPtr).Target;
            if (target == null)
                throw new ArgumentException("Target was null");

            return target;
        }

        public static IntPtr ToNativeRepresentation(this object obj)
        {
            if (obj == null)
                return IntPtr.Zero;

            if (!NativeSupport.ReturnHandlesFromAPI)
                return Unsafe.As<object, IntPtr>(ref obj);

            // Each call allocates a new handle and does not free it, so the object stays reachable
            // until whoever receives the pointer frees the handle.
            return GCHandle.ToIntPtr(GCHandle.Alloc(obj));
        }
    }
}
