/*
 * Sequential struct of cdecl function pointers for array operations. Field order fixes each
 * pointer's offset, so reordering fields breaks the layout shared with unmanaged code.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ArrayInteropCallbackStruct
    {
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, uint, IntPtr> array_class_get;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int> array_element_size;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int> array_length;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr> array_new;
    }
}
