/*
 * Gives native code cdecl entry points to check for and launch the managed debugger through
 * System.Diagnostics.Debugger; each _native wrapper logs any exception as fatal and then rethrows
 * it.
 */
using System;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class DebuggerInterop
{
    public static bool is_debugger_attached()
    {
        return System.Diagnostics.Debugger.IsAttached;
    }

    public static void debugger_launch()
    {
        System.Diagnostics.Debugger.Launch();
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void debugger_launch_native()
    {
        try
        {
            debugger_launch();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// The result comes back as byte 1 or 0, because an UnmanagedCallersOnly method must use
    /// blittable return types.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static byte is_debugger_attached_native()
    {
        try
        {
            return is_debugger_attached() ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
