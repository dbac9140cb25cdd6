/*
 * Lets native code resolve an instruction pointer to a managed method description. The runtime's
 * internal StackFrame.GetMethodFromNativeIP is found once by reflection, and its function pointer
 * is called directly on each lookup. stackframe_from_ip fills the caller's CoreString buffers with
 * the method name, formatted signature and module name. The _native entry point adapts it to a
 * cdecl unmanaged call.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Unity.Scripting;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class StackFrameInterop
{
    // GetMethodFromNativeIP is internal; cache its function pointer once in
    // the static ctor instead of looking it up through reflection on every call.
    private const string GetMethodFromNativeIPErrorMessage = "Required internal method System.Diagnostics.StackFrame.GetMethodFromNativeIP not found.";

    private static readonly unsafe delegate*<IntPtr, MethodBase?> getMethodFromNativeIP;

    static unsafe StackFrameInterop()
    {
        // If the method is absent, the type initializer throws, and every later use of this class
        // fails with TypeInitializationException.
        var method = typeof(System.Diagnostics.StackFrame).GetMethod(
            "GetMethodFromNativeIP", BindingFlags.NonPublic | BindingFlags.Static)
            ?? throw new InvalidOperationException(GetMethodFromNativeIPErrorMessage);
        getMethodFromNativeIP = (delegate*<IntPtr, MethodBase?>)method.MethodHandle.GetFunctionPointer();
    }

    /// <summary>
    /// False when ip is not in managed code. A native IP carries no IL offset, so no source file
    /// or line can be found: those come back empty and 0.
    /// </summary>
    public static unsafe bool stackframe_from_ip(
        [NativeType("void*")] IntPtr ip,
        [NativeType("CoreStringPtr")] IntPtr methodNameAsCoreStringPtr,
        [NativeType("CoreStringPtr")] IntPtr signatureAsCoreStringPtr,
        [NativeType("CoreStringPtr")] IntPtr moduleNameAsCoreStringPtr,
        [NativeType("CoreStringPtr")] IntPtr sourceFileAsCoreStringPtr,
        uint* lineNumber)
    {
        // A null result means ip is not in managed code, and in that case the output buffers and
        // lineNumber are left unwritten.
        var method = getMethodFromNativeIP(ip);
        if (method == null)
            return false;

        NativeSupport.AssignStringToCoreStringAsPtr(method.Name, methodNameAsCoreStringPtr);
        NativeSupport.AssignStringToCoreStringAsPtr(ReflectionFormatting.FormatMethod(method), signatureAsCoreStringPtr);
        NativeSupport.AssignStringToCoreStringAsPtr(method.Module.Name, moduleNameAsCoreStringPtr);
        // lineNumber is dereferenced without a null check, so the caller must pass valid storage.
        NativeSupport.AssignStringToCoreStringAsPtr(string.Empty, sourceFileAsCoreStringPtr);
        *lineNumber = 0;
        return true;
    }

    /// <summary>
    /// Returns byte 1 or 0 rather than bool, so the unmanaged signature stays blittable. Any
    /// exception is logged as fatal before it is rethrown, because an exception leaving an
    /// UnmanagedCallersOnly method ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe byte stackframe_from_ip_native(
        IntPtr ip,
        IntPtr methodNameAsCoreStringPtr,
        IntPtr signatureAsCoreStringPtr,
        IntPtr moduleNameAsCoreStringPtr,
        IntPtr sourceFileAsCoreStringPtr,
        uint* lineNumber)
    {
        try
        {
            var result = stackframe_from_ip(ip, methodNameAsCoreStringPtr, signatureAsCoreStringPtr, moduleNameAsCoreStringPtr, sourceFileAsCoreStringPtr, lineNumber);
            return result ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
