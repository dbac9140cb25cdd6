/*
 * Builds exception objects when native code asks for them and hands them back as native
 * references. One method creates an exception of a class looked up by namespace and name in an
 * image, with a message. The other creates an ArgumentNullException. Each has an unmanaged cdecl
 * entry point that forwards to it and logs any exception as fatal before rethrowing it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Unity.Private.Scripting;

namespace Unity.Private.Scripting.Interop
{
[global::Unity.Scripting.GeneratorApi.NativeCallbacks(global::Unity.Scripting.GeneratorApi.GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class ExceptionInterop
{
    [UnconditionalSuppressMessage("ILLinker","IL2072",Justification="This method is called by native code.  It's accepted that we can't track this properly")][return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreException*")]
    public static unsafe IntPtr exception_from_name_msg([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]IntPtr image,[global::Unity.Scripting.GeneratorApi.NativeType("const char*")] sbyte* name_space,int namespaceLength,[global::Unity.Scripting.GeneratorApi.NativeType("const char*")] sbyte* name,int nameLength,[global::Unity.Scripting.GeneratorApi.NativeType("const char*")] sbyte* msg,int msgLength)
    {
        // Strings arrive as a pointer plus a byte count rather than NUL-terminated, and exactly
        // that many bytes are decoded as UTF-8; e.g. msg "bad" with msgLength 3 gives the message
        // "bad". Activator looks for a public constructor taking one string, so the named class
        // needs one; otherwise CreateInstance throws MissingMethodException, which reaches the
        // entry point's fatal log.
        return Activator.CreateInstance(ClassInterop.class_from_name(image, name_space, namespaceLength, name, nameLength, false).TypeFromHandleIntPtr(), new string(msg, 0, msgLength, Encoding.UTF8)).ToNativeRepresentation();
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreException*")]
    public static unsafe IntPtr get_exception_argument_null([global::Unity.Scripting.GeneratorApi.NativeType("const char*")] sbyte* arg,int argLength)
    {
        // The single-string ArgumentNullException constructor takes a parameter name, so arg
        // becomes ParamName rather than the message text.
        return new ArgumentNullException(new string(arg, 0, argLength, Encoding.UTF8)).ToNativeRepresentation();
    }
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe IntPtr exception_from_name_msg_native(IntPtr image,sbyte* name_space,int namespaceLength,sbyte* name,int nameLength,sbyte* msg,int msgLength)
    {
        try
        {
            return exception_from_name_msg(image, name_space, namespaceLength, name, nameLength, msg, msgLength);
        }
        catch (Exception exception)
        {
            // The failure is logged before the rethrow, so it is recorded while still in managed
            // code.
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe IntPtr get_exception_argument_null_native(sbyte* arg,int argLength)
    {
        try
        {
            return get_exception_argument_null(arg, argLength);
        }
        catch (Exception exception)
        {
            // Same log-then-rethrow handling as the entry point above.
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }
}
}
