/*
 * Declares sequential-layout structs of cdecl unmanaged function pointers and plain values that
 * managed code shares with native code, plus constants for the embedding API.
 * NativeSupportCallbackStruct groups logging, profiling, diagnostic and file system pointers into
 * nested structs, followed by standalone pointers and the process arguments. Every
 * InitializationCallbacks entry shares one signature. Because the layout is sequential, field
 * order and field sizes define the memory layout that both sides must agree on.
 */
using System;
using System.Runtime.InteropServices;
using Unity.Scripting.Profiling;

namespace Unity.Private.Scripting
{
    /// <summary>
    /// The readonly fields can be read but not reassigned once the struct exists. Reordering or
    /// inserting a field shifts every later offset, including the offsets of the nested structs
    /// embedded by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal readonly struct NativeSupportCallbackStruct
    {
        // ReSharper disable once MemberCanBePrivate.Global
        [StructLayout(LayoutKind.Sequential)]
        public readonly struct LogCallbacks
        {
            /// <summary>
            /// These pointers are called with the cdecl convention and need an unsafe context. Text
            /// is passed as char*, a pointer to UTF-16 code units, while other structs here pass
            /// sbyte*.
            /// </summary>
            public readonly unsafe delegate* unmanaged[Cdecl]<bool, int, char*, void> debug_log;
            public readonly unsafe delegate* unmanaged[Cdecl]<IntPtr, void> log_exception;
            public readonly unsafe delegate* unmanaged[Cdecl]<IntPtr, void> log_fatal;
            public readonly unsafe delegate* unmanaged[Cdecl]<int, char*, void> printf_console;
            public readonly unsafe delegate* unmanaged[Cdecl]<int, char*, int> log_sticky_warning;
            public readonly unsafe delegate* unmanaged[Cdecl]<int, void> remove_sticky_log;
        }

        // ReSharper disable once MemberCanBePrivate.Global
        [StructLayout(LayoutKind.Sequential)]
        public readonly struct DiagnosticCallbacks
        {
            public readonly unsafe delegate* unmanaged[Cdecl]<int, char*, int, IntPtr*, bool, bool> run_precise_assembly_load_context_leak_detection;
            public readonly unsafe delegate* unmanaged[Cdecl]<char*, bool> is_diagnostic_switch_enabled;
            public readonly unsafe delegate* unmanaged[Cdecl]<int> get_alc_leak_detection_mode;
        }

        // ReSharper disable once MemberCanBePrivate.Global
        [StructLayout(LayoutKind.Sequential)]
        public readonly struct FileSystemCallbacks
        {
            public readonly unsafe delegate* unmanaged[Cdecl]<int, char*, int, byte*, int> get_project_path;
        }

        /// <summary>
        /// Nested structs are embedded by value, so their whole contents sit inline at this
        /// position, and changing a nested struct's size moves every field after it.
        /// </summary>
        public readonly LogCallbacks log_callbacks;
        /// <summary>
        /// ProfilerCallbacks comes from Unity.Scripting.Profiling, and its size also sets the
        /// offsets of the fields that follow.
        /// </summary>
        public readonly ProfilerCallbacks profiler_callbacks;
        public readonly DiagnosticCallbacks diagnostic_callbacks;
        public readonly FileSystemCallbacks file_system_callbacks;
        public readonly unsafe delegate* unmanaged[Cdecl]<IntPtr, void> assembly_load_context_unloading;
        public readonly unsafe delegate* unmanaged[Cdecl]<IntPtr, void> assembly_load_context_cleanup;
        public readonly unsafe delegate* unmanaged[Cdecl]<bool, void> set_executing_assembly_loaded_callbacks;
        public readonly unsafe delegate* unmanaged[Cdecl]<bool, void> set_executing_assembly_unloading_callbacks;
        /// <summary>
        /// suspend_load_callback_checks returns an int and restore_load_callback_checks takes an
        /// int, so the result of the first can be handed back to the second.
        /// </summary>
        public readonly unsafe delegate* unmanaged[Cdecl]<int> suspend_load_callback_checks;
        public readonly unsafe delegate* unmanaged[Cdecl]<int, void> restore_load_callback_checks;
        public readonly unsafe delegate* unmanaged[Cdecl]<int, char*, IntPtr, void> core_string_assign_from_pinned_data;
        /// <summary>
        /// argv is typed sbyte**, a pointer to pointers to byte strings, and the int argc sits
        /// right after it.
        /// </summary>
        public readonly unsafe sbyte** argv;
        public readonly int argc;
        // whether we expose managed types to a language server, these are either transformed ids or handles
        // non-zero means handles
        public readonly int return_handles_from_api;
    }

    /// <summary>
    /// Unlike NativeSupportCallbackStruct, these fields are writable, so the struct can be filled
    /// after creation. Every entry takes an IntPtr and an int and returns nothing, and field order
    /// again fixes each entry's offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct InitializationCallbacks
    {
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> NativeSupport;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> ArrayInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> AssemblyInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> AssemblyLoadContextInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> ClassInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> CodeReloadInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> DebuggerInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> ExceptionInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> FieldInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> GCHandleInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> GCInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> ImageInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> MethodInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> ObjectInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> ObjectTransferInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> RuntimeInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> ScriptingUtilityInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> StackFrameInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> StackTraceInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> StringInterop;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int, void> TypeInterop;
    }

    /// <summary>
    /// Const values are copied into each referencing assembly at compile time, so changing one
    /// means recompiling those callers.
    /// </summary>
    internal static class InteropConstants
    {
        public const string EmbeddingApiNativeFunctionPrefix = "coreclr";
        public const string EmbeddingApiGroupedIncludeName = "EmbeddingInterop";
    }
}
