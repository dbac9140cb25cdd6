using System;
using System.Runtime.InteropServices;

namespace WinRTBridge
{
    /// <summary>
    /// The handles the host and the generated thunks pass for managed objects: a GCHandle as a
    /// number, 0 for null. The receiver of a handle owns it.
    /// </summary>
    public static class GCHandledObjects
    {
        public static long ObjectToGCHandle(object obj)
        {
            return obj == null ? 0 : (long)GCHandle.ToIntPtr(GCHandle.Alloc(obj));
        }

        public static object GCHandleToObject(long handle)
        {
            return handle == 0 ? null : GCHandle.FromIntPtr((IntPtr)handle).Target;
        }

        public static object GCHandleToObject(IntPtr handle)
        {
            return GCHandleToObject((long)handle);
        }

        /// <summary>
        /// The host pins an array it hands over (GCHandleType.Pinned); the handle still names the
        /// array object.
        /// </summary>
        public static object GCHandleToPinnedArrayObject(long handle)
        {
            return GCHandleToObject(handle);
        }
    }
}
