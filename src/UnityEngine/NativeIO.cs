/*
 * Exposes native file reads and writes for paths given either as a .NET string or as a HalfString,
 * with each string-path operation having a HalfString twin. The native entry points return their
 * buffer through an out IntPtr, and the managed wrappers turn that out parameter into a return
 * value. The lengthIntPtr argument is passed unchanged to the native side, and offset and length
 * are forwarded as given, with no checks made here.
 */
using System;
using UnityEngine.Bindings;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace UnityEngine
{
    // Native file access related methods
    public sealed class NativeIO
    {
        //file
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        static extern private void INTERNAL_CALL_InternalReadAllBytes(string path, IntPtr lengthIntPtr, out IntPtr value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static private void INTERNAL_CALL_InternalReadAllBytesHalfString(HalfString path, IntPtr lengthIntPtr, out IntPtr value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static private void INTERNAL_CALL_ReadBytes(string path, int offset, int length, out IntPtr value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static private void INTERNAL_CALL_ReadBytesHalfString(HalfString path, int offset, int length, out IntPtr value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static private void INTERNAL_CALL_InternalReadLengthInt64AndBytes(string path, int offset, IntPtr lengthIntPtr, out IntPtr value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static private void INTERNAL_CALL_InternalReadLengthInt64AndBytesHalfString(HalfString path, int offset, IntPtr lengthIntPtr, out IntPtr value);
        /// <summary>
        /// Returns the native call's bool result directly; the caller supplies the source buffer as
        /// a pointer plus a byte count.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern public static bool WriteAllBytes(string path, IntPtr intPtr, int length);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern public static bool WriteAllBytesHalfString(HalfString path, IntPtr intPtr, int length);

        // File reading

        static private IntPtr InternalReadAllBytes(string path, IntPtr lengthIntPtr)
        {
            // Each wrapper follows the same pattern: declare the local, let the internal call fill
            // it through out, and return it without checking for IntPtr.Zero.
            IntPtr intPtr;
            INTERNAL_CALL_InternalReadAllBytes(path, lengthIntPtr, out intPtr);
            return intPtr;
        }

        static private IntPtr InternalReadAllBytesHalfString(HalfString path, IntPtr lengthIntPtr)
        {
            IntPtr intPtr;
            INTERNAL_CALL_InternalReadAllBytesHalfString(path, lengthIntPtr, out intPtr);
            return intPtr;
        }

        public static IntPtr ReadBytes(string path, int offset, int length)
        {
            IntPtr intPtr;
            INTERNAL_CALL_ReadBytes(path, offset, length, out intPtr);
            return intPtr;
        }

        public static IntPtr ReadBytesHalfString(HalfString path, int offset, int length)
        {
            IntPtr intPtr;
            INTERNAL_CALL_ReadBytesHalfString(path, offset, length, out intPtr);
            return intPtr;
        }

        static private IntPtr InternalReadLengthInt64AndBytes(string path, int offset, IntPtr lengthIntPtr)
        {
            IntPtr intPtr;
            INTERNAL_CALL_InternalReadLengthInt64AndBytes(path, offset, lengthIntPtr, out intPtr);
            return intPtr;
        }

        static private IntPtr InternalReadLengthInt64AndBytesHalfString(HalfString path, int offset, IntPtr lengthIntPtr)
        {
            IntPtr intPtr;
            INTERNAL_CALL_InternalReadLengthInt64AndBytesHalfString(path, offset, lengthIntPtr, out intPtr);
            return intPtr;
        }
    }
}
