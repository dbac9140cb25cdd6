/*
 * Wires the managed runtime to native code. Native code calls InitializationBootstrapper with a
 * callback struct whose size must match the managed layout, and the struct's fields are then
 * assigned. After that, reflection handle conversion and the current load context are set up, and
 * only then are the unhandled-exception handler and the assert listener registered, both of which
 * write to NativeSupport.Logging. Each InitCallback_ method gives native code one entry point per
 * interop area: it casts the pointer to that area's callback struct and forwards the pointer with
 * its size. InitializeManagedRuntimeOnly does only the managed NativeSupport setup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Private.Scripting.Interop;
using Unity.Scripting.Marshalling;
using UnityEngine.Scripting;

namespace Unity.Private.Scripting
{
    internal static partial class Initialization
    {
        /// <summary>
        /// A native entry point that takes a cdecl function pointer with the same (IntPtr, int)
        /// shape as InitializationBootstrapper and the InitCallback_ methods.
        /// </summary>
        [DllImport("UnityScriptingNative", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static unsafe extern void InitializeScriptingRuntimeFromManaged(delegate* unmanaged[Cdecl]<IntPtr, int, void> callback);
        
        /// <summary>
        /// This path touches no native callback struct; it only runs NativeSupport.InitManaged
        /// through the two wrappers below.
        /// </summary>
        public static void InitializeManagedRuntimeOnly()
        {
            ManagedRuntimeInitialization();
        }
        
        public static void ManagedRuntimeInitialization()
        {
            InitializeCallbackTypesManaged();
        }

        private static void InitializeCallbackTypesManaged()
        {
            NativeSupport.InitManaged();
        }

        /// <summary>
        /// Because of UnmanagedCallersOnly, this method can be entered only through a function
        /// pointer from native code, never by a direct managed call.
        /// </summary>
        [Preserve]
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitializationBootstrapper(IntPtr functionStructNative, int structSizeNative)
        {
            // This runs first, so a size mismatch throws before any later step runs.
            InitializeCallbacks((InitializationCallbacks*)functionStructNative, structSizeNative);
            // Hands in the three FromIntPtr converters, so nint handles from native code can
            // become type, method and field handles.
            ReflectionMarshalling.Initialize(RuntimeTypeHandle.FromIntPtr, RuntimeMethodHandle.FromIntPtr, RuntimeFieldHandle.FromIntPtr);
            CurrentAssemblyLoadContext.Initialize();

            // The handler and the assert listener are registered last; both report through
            // NativeSupport.Logging.
            RegisterGlobalUnhandledExceptionHandler();
            AssertTraceListener.Register();
        }

        private static void RegisterGlobalUnhandledExceptionHandler()
        {
            // Each unhandled exception passed in is logged through the native logger, and true is
            // handed back to ExceptionHandling.
            ExceptionHandling.SetUnhandledExceptionHandler(ex =>
            {
                NativeSupport.Logging.LogException(ex);
                return true;
            });
        }


        private static unsafe void InitializeCallbacks(InitializationCallbacks* functionStructNative, int structSizeNative)
        {
            // Marshal.SizeOf gives the unmanaged size of the managed struct, so any difference in
            // field count or layout between the two sides shows up here. For example, a managed
            // size of 160 against a native 152 throws with both numbers in the message.
            if (Marshal.SizeOf<InitializationCallbacks>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(InitializationCallbacks)}, Managed was {Marshal.SizeOf<InitializationCallbacks>()} and Native was {structSizeNative}");
            
            // Reached only when the sizes agree, so the fields are read from a struct the same
            // size as the managed one.
            AssignGeneratedCallbackFields(functionStructNative);
        }
        
        /// <summary>
        /// NativeSupport is the only area set up through Initialize. Every other area below uses
        /// its own InitCallbackStruct.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_NativeSupport(IntPtr ptr, int size) { NativeSupport.Initialize((NativeSupportCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_ArrayInterop(IntPtr ptr, int size) { ArrayInterop.InitCallbackStruct((ArrayInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_AssemblyInterop(IntPtr ptr, int size) { AssemblyInterop.InitCallbackStruct((AssemblyInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_AssemblyLoadContextInterop(IntPtr ptr, int size) { AssemblyLoadContextInterop.InitCallbackStruct((AssemblyLoadContextInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_ClassInterop(IntPtr ptr, int size) { ClassInterop.InitCallbackStruct((ClassInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_CodeReloadInterop(IntPtr ptr, int size) { CodeReloadInterop.InitCallbackStruct((CodeReloadInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_DebuggerInterop(IntPtr ptr, int size) { DebuggerInterop.InitCallbackStruct((DebuggerInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_ExceptionInterop(IntPtr ptr, int size) { ExceptionInterop.InitCallbackStruct((ExceptionInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_FieldInterop(IntPtr ptr, int size) { FieldInterop.InitCallbackStruct((FieldInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_GCHandleInterop(IntPtr ptr, int size) { GCHandleInterop.InitCallbackStruct((GCHandleInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_GCInterop(IntPtr ptr, int size) { GCInterop.InitCallbackStruct((GCInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_ImageInterop(IntPtr ptr, int size) { ImageInterop.InitCallbackStruct((ImageInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_MethodInterop(IntPtr ptr, int size) { MethodInterop.InitCallbackStruct((MethodInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_ObjectInterop(IntPtr ptr, int size) { ObjectInterop.InitCallbackStruct((ObjectInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_ObjectTransferInterop(IntPtr ptr, int size) { ObjectTransferInterop.InitCallbackStruct((ObjectTransferInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_RuntimeInterop(IntPtr ptr, int size) { RuntimeInterop.InitCallbackStruct((RuntimeInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_ScriptingUtilityInterop(IntPtr ptr, int size) { ScriptingUtilityInterop.InitCallbackStruct((ScriptingUtilityInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_StackFrameInterop(IntPtr ptr, int size) { StackFrameInterop.InitCallbackStruct((StackFrameInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_StackTraceInterop(IntPtr ptr, int size) { StackTraceInterop.InitCallbackStruct((StackTraceInteropCallbackStruct*)ptr, size); }
        
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_StringInterop(IntPtr ptr, int size) { StringInterop.InitCallbackStruct((StringInteropCallbackStruct*)ptr, size); }
        
        /// <summary>
        /// TypeInterop follows the same pattern as the rest: the pointer is cast to the area's
        /// struct type and the size is passed through unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static unsafe void InitCallback_TypeInterop(IntPtr ptr, int size) { TypeInterop.InitCallbackStruct((TypeInteropCallbackStruct*)ptr, size); }
    }
}
