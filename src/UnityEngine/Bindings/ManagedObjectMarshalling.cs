using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// Objects cross to native code as GC handles. Zero stands for null. A handle handed out by
    /// ConvertToNativeForProxy belongs to native code, which frees it.
    /// </summary>
    public static class ManagedObjectMarshalling
    {
        public static IntPtr ConvertToNativeForProxy(object obj)
        {
            return obj == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(obj));
        }

        public static T ConvertToManagedForProxy<T>(IntPtr handle)
        {
            return handle == IntPtr.Zero ? default : (T)GCHandle.FromIntPtr(handle).Target;
        }

        /// <summary>
        /// A handle for a managed-to-native call; the caller keeps it and releases it with Cleanup.
        /// </summary>
        public static IntPtr ConvertToUnmanaged(object obj) => ConvertToNativeForProxy(obj);

        public static T ConvertToManaged<T>(IntPtr handle) => ConvertToManagedForProxy<T>(handle);

        public static void Cleanup(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
                GCHandle.FromIntPtr(handle).Free();
        }
    }
}
