/*
 * Wraps native memory operations as static calls working on IntPtr buffers: allocation, freeing,
 * copying, moving and filling. The two out-parameter internal calls are turned into returned
 * pointers by MallocByteArray and GetPtr.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine.Bindings;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace UnityEngine
{
    // Native memory access related methods
    public sealed class NativeMemory
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        static extern private void INTERNAL_CALL_MallocByteArray(int length, out IntPtr value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static public void FreeByteArray(IntPtr intPtr);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static public void Memcpy(IntPtr dst, IntPtr src, int length);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static public void Memmove(IntPtr dst, IntPtr src, int length);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern static public void Memset(IntPtr intPtr, int c, int length);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        static extern private void INTERNAL_CALL_GetPtr(object obj, out IntPtr value);

        //Does not create a byte array in C#, does not allocate the array itself, so Free is required
        static public IntPtr MallocByteArray(int length)
        {
            IntPtr intPtr;
            INTERNAL_CALL_MallocByteArray(length, out intPtr);
            return intPtr;
        }

        /// <summary>
        /// Returns whatever pointer the native side reports for obj; no null check is made here.
        /// </summary>
        static public IntPtr GetPtr(object obj)
        {
            IntPtr intPtr;
            INTERNAL_CALL_GetPtr(obj, out intPtr);
            return intPtr;
        }
    }
}
