/*
 * Sequential struct of cdecl function pointers for assembly lookup and attribute access. Field
 * order defines the memory layout shared with unmanaged code.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct AssemblyInteropCallbackStruct
    {
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> assembly_from_assembly_object;
        /// <summary>
        /// Takes a second function pointer as its callback; that callback receives an IntPtr and an
        /// int and returns an IntPtr*, while the outer call returns nothing.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*>, void> assembly_get_all_loaded;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr> assembly_get_attribute;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, delegate* unmanaged[Cdecl]<IntPtr, int, int, AttributeArgs.Header*>, void> assembly_get_attribute_args;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, IntPtr> assembly_get_attributes;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> assembly_get_object;
        /// <summary>
        /// These three return their answer as a byte rather than bool, which keeps the native
        /// return type a fixed single byte.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte> assembly_get_pubkeytoken;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte> assembly_has_attribute;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte> assembly_references_assembly;
    }
}
