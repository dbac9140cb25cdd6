/*
 * Native entry points for stack-trace text. One sets the base path that StackTrace uses when
 * formatting, and the other turns a managed exception handle into its message and stack-trace
 * strings. Each public method has an UnmanagedCallersOnly cdecl wrapper that logs any escaping
 * exception as fatal and rethrows it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Unity.Scripting;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class StackTraceInterop
{
    public static unsafe void stack_trace_setup_formatting(
        [NativeType("const char*")] sbyte* basePath,
        int basePathLength)
    {
        // basePathLength is a byte count and the bytes are decoded as UTF-8, so a path with
        // multi-byte characters yields fewer chars than bytes.
        StackTrace.BasePath = new string(basePath, 0, basePathLength, Encoding.UTF8);
    }

    /// <summary>
    /// Failures are reported by writing the exception to out_exception_handle instead of throwing.
    /// On success that slot is never written, so the caller has to initialise it.
    /// </summary>
    public static unsafe void stack_trace_get_message_and_trace(
        [NativeType("ScriptingCoreObject*")] IntPtr exceptionPtr,
        [NativeType("CoreStringPtr")] IntPtr messagePtr,
        [NativeType("CoreStringPtr")] IntPtr stackTracePtr,
        [NativeType("ScriptingCoreException**")] IntPtr* out_exception_handle)
    {
        try
        {
            var exception = exceptionPtr.ToManagedRepresentation<Exception>();
            StackTrace.GetMessageAndStackTrace(exception, out string? message, out string? trace);
            NativeSupport.AssignStringToCoreStringAsPtr(message, messagePtr);
            NativeSupport.AssignStringToCoreStringAsPtr(trace, stackTracePtr);
        }
        catch (Exception e)
        {
            *out_exception_handle = e.ToNativeRepresentation();
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void stack_trace_get_message_and_trace_native(
        IntPtr exceptionPtr,
        IntPtr messagePtr,
        IntPtr stackTracePtr,
        IntPtr* out_exception_handle)
    {
        // The inner method catches its own failures, so this catch sees only exceptions thrown
        // while converting the error for out_exception_handle.
        try
        {
            stack_trace_get_message_and_trace(exceptionPtr, messagePtr, stackTracePtr, out_exception_handle);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void stack_trace_setup_formatting_native(
        sbyte* basePath,
        int basePathLength)
    {
        try
        {
            stack_trace_setup_formatting(basePath, basePathLength);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
