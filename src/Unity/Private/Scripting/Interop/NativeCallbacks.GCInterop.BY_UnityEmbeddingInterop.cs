/*
 * Exposes garbage collector queries and control to native code: managed heap usage, the highest
 * generation number, and a forced collection up to a given generation. Each operation has an
 * unmanaged cdecl entry point that forwards to it and logs any exception as fatal before
 * rethrowing it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Unity.Private.Scripting.Interop
{
[global::Unity.Scripting.GeneratorApi.NativeCallbacks(global::Unity.Scripting.GeneratorApi.GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class GCInterop
{
    [return: global::Unity.Scripting.GeneratorApi.NativeType("gint64")]
    public static long gc_get_used_size()
    {
        // Passing false returns the current estimate without forcing a collection first, so the
        // figure still includes garbage not yet reclaimed.
        return GC.GetTotalMemory(false);
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("int")]
    public static int gc_max_generation()
    {
        // Native code can pass this value to gc_collect to collect every generation.
        return GC.MaxGeneration;
    }
    public static void gc_collect(int maxGeneration)
    {
        // Collects generations 0 through maxGeneration; e.g. 0 collects only the youngest
        // generation. A negative value makes GC.Collect throw ArgumentOutOfRangeException, which
        // the entry point logs as fatal.
        GC.Collect(maxGeneration);
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void gc_collect_native(int maxGeneration)
    {
        try
        {
            gc_collect(maxGeneration);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static long gc_get_used_size_native()
    {
        try
        {
            return gc_get_used_size();
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static int gc_max_generation_native()
    {
        try
        {
            return gc_max_generation();
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }
}
}
