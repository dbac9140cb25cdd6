/*
 * Fills the native InitializationCallbacks table with the addresses of the managed InitCallback
 * methods, one per interop area, so native code can reach them through the table.
 */
namespace Unity.Private.Scripting
{
    internal static partial class Initialization
    {
        /// <summary>
        /// functionStructNative must point at a writable table. Every listed slot is overwritten
        /// unconditionally, and no assignment depends on another, so their order does not matter.
        /// </summary>
        private static unsafe void AssignGeneratedCallbackFields(InitializationCallbacks* functionStructNative)
        {
            // Each slot receives the address of the static InitCallback method with the same
            // suffix; for example, the ClassInterop slot gets InitCallback_ClassInterop.
            functionStructNative->NativeSupport = &InitCallback_NativeSupport;
            functionStructNative->ArrayInterop = &InitCallback_ArrayInterop;
            functionStructNative->AssemblyInterop = &InitCallback_AssemblyInterop;
            functionStructNative->AssemblyLoadContextInterop = &InitCallback_AssemblyLoadContextInterop;
            functionStructNative->ClassInterop = &InitCallback_ClassInterop;
            functionStructNative->CodeReloadInterop = &InitCallback_CodeReloadInterop;
            functionStructNative->DebuggerInterop = &InitCallback_DebuggerInterop;
            functionStructNative->ExceptionInterop = &InitCallback_ExceptionInterop;
            functionStructNative->FieldInterop = &InitCallback_FieldInterop;
            functionStructNative->GCHandleInterop = &InitCallback_GCHandleInterop;
            functionStructNative->GCInterop = &InitCallback_GCInterop;
            functionStructNative->ImageInterop = &InitCallback_ImageInterop;
            functionStructNative->MethodInterop = &InitCallback_MethodInterop;
            functionStructNative->ObjectInterop = &InitCallback_ObjectInterop;
            functionStructNative->ObjectTransferInterop = &InitCallback_ObjectTransferInterop;
            functionStructNative->RuntimeInterop = &InitCallback_RuntimeInterop;
            functionStructNative->ScriptingUtilityInterop = &InitCallback_ScriptingUtilityInterop;
            functionStructNative->StackFrameInterop = &InitCallback_StackFrameInterop;
            functionStructNative->StackTraceInterop = &InitCallback_StackTraceInterop;
            functionStructNative->StringInterop = &InitCallback_StringInterop;
            functionStructNative->TypeInterop = &InitCallback_TypeInterop;
        }
    }
}
