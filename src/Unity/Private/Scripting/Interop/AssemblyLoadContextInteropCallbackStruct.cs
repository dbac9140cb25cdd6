/*
 * Sequential struct of cdecl function pointers for load context queries and loading assemblies
 * from a path; field order fixes the layout shared with unmanaged code.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct AssemblyLoadContextInteropCallbackStruct
    {
        /// <summary>
        /// Names are passed as an sbyte* followed by an int, a pair also used by
        /// get_assembly_from_assembly_name and load_assembly_from_path.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, sbyte*, int, byte> contains_assembly;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, sbyte*, int, IntPtr> get_assembly_from_assembly_name;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr> get_current_context;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr> get_default_context;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> get_load_context_for_assembly;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> get_load_context_for_class;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> is_class_in_unloading_context;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, sbyte*, int, IntPtr> load_assembly_from_path;
    }
}
