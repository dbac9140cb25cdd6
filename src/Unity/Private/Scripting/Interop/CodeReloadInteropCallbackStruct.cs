/*
 * Sequential struct of cdecl function pointers that drive code reloading. It covers creating and
 * destroying a manager from a Configuration, bracketing reloads, entering and exiting scopes,
 * registering handlers and passing path and name lists. As with the other interop structs, field
 * order fixes the layout shared with unmanaged code.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct CodeReloadInteropCallbackStruct
    {
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte, int, byte, void> begin_reload;
        public unsafe delegate* unmanaged[Cdecl]<void> clear_cache_between_code_loads;
        /// <summary>
        /// create_codereload_manager takes a Configuration pointer and returns an IntPtr.
        /// begin_reload, end_reload, destroy_codereload_manager, the register_ entries, the set_
        /// entries and stop_startup_jit_recording all take an IntPtr first.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<CodeReloadInterop.Configuration*, IntPtr> create_codereload_manager;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, void> destroy_codereload_manager;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, void> end_reload;
        /// <summary>
        /// Scope calls come in enter and exit pairs, each taking no arguments and returning
        /// nothing.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<void> enter_code_initialized_scope;
        public unsafe delegate* unmanaged[Cdecl]<void> enter_code_loaded_scope;
        public unsafe delegate* unmanaged[Cdecl]<void> enter_entities_systems_scope;
        public unsafe delegate* unmanaged[Cdecl]<void> enter_entities_world_scope;
        public unsafe delegate* unmanaged[Cdecl]<void> exit_code_initialized_scope;
        public unsafe delegate* unmanaged[Cdecl]<void> exit_code_loaded_scope;
        public unsafe delegate* unmanaged[Cdecl]<void> exit_entities_systems_scope;
        public unsafe delegate* unmanaged[Cdecl]<void> exit_entities_world_scope;
        /// <summary>
        /// The three register_ entries share one signature, including an sbyte** with an int* and a
        /// trailing int.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, sbyte*, int, IntPtr, IntPtr, sbyte**, int*, int, void> register_alc_loaded_handler;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, sbyte*, int, IntPtr, IntPtr, sbyte**, int*, int, void> register_codereload_handler;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, sbyte*, int, IntPtr, IntPtr, sbyte**, int*, int, void> register_inner_codereload_handler;
        /// <summary>
        /// The set_ entries share one shape: an IntPtr, then an IntPtr* array pointer and an int.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, int, void> set_assembly_bundles_paths;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, int, void> set_managed_plugin_paths;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, int, void> set_safe_mode_user_assembly_allowlist;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, int, void> set_topologically_sorted_registered_assembly_names;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, int, void> set_user_assembly_validation_options;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte, void> stop_startup_jit_recording;
    }
}
