/*
 * Lets native code create, copy, query and release GC handles to managed objects, passing each
 * handle as the integer form produced by GCHandle.ToIntPtr. Objects come in as native
 * representations and are turned into managed objects before a handle is allocated; handles come
 * back in through ToGCHandle. A handle made by the new or clone calls stays allocated until it is
 * passed to gchandle_free_v2. Each operation has an unmanaged cdecl entry point that forwards to
 * it, turns byte flags into bool and bool results into 1 or 0, and logs any exception as fatal
 * before rethrowing it.
 */
using System;
using Unity.Private.Scripting;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.Interop
{
[global::Unity.Scripting.GeneratorApi.NativeCallbacks(global::Unity.Scripting.GeneratorApi.GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class GCHandleInterop
{
    [return: global::Unity.Scripting.GeneratorApi.NativeType("uintptr_t")]
    public static IntPtr gchandle_new_v2([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreObject*")]IntPtr obj,bool pinned)
    {
        // A Normal handle keeps the object alive, and Pinned also stops the GC from moving it.
        // Alloc rejects pinning an object that is not blittable with an ArgumentException.
        return System.Runtime.InteropServices.GCHandle.ToIntPtr(
            System.Runtime.InteropServices.GCHandle.Alloc(
                obj.ToManagedRepresentation(),
                pinned ? System.Runtime.InteropServices.GCHandleType.Pinned : System.Runtime.InteropServices.GCHandleType.Normal
            )
        );
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("uintptr_t")]
    public static IntPtr gchandle_new_weakref_v2([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreObject*")]IntPtr obj,bool track_resurrection)
    {
        // Weak handles do not keep the object alive, and their target reads as null once it is
        // collected. WeakTrackResurrection keeps tracking the object until finalization has also
        // run.
        return System.Runtime.InteropServices.GCHandle.ToIntPtr(
            System.Runtime.InteropServices.GCHandle.Alloc(
                obj.ToManagedRepresentation(),
                track_resurrection ? System.Runtime.InteropServices.GCHandleType.WeakTrackResurrection : System.Runtime.InteropServices.GCHandleType.Weak
            )
        );
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeCallbackType("intptr_t")]
    [return: global::Unity.Scripting.GeneratorApi.NativeType("uintptr_t")]
    public static IntPtr gchandle_clone_v2([global::Unity.Scripting.GeneratorApi.NativeCallbackType("intptr_t")][global::Unity.Scripting.GeneratorApi.NativeType("uintptr_t")]IntPtr handleIn)
    {
        var handle = handleIn.ToGCHandle();
        // Target is read once into a local, so the null check and the new allocation see the same
        // object even if a weak target is collected in between.
        var target = handle.Target;
        // A null target, from a handle to null or a collected weak target, gives zero rather than
        // a new handle.
        if (target == null)
            return global::System.IntPtr.Zero;

        // The copy is always a Normal strong handle, whatever kind the original was. Cloning a
        // weak or pinned handle therefore yields one that keeps the object alive without pinning
        // it, and both handles must be freed separately.
        return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target));
    }
    public static bool gchandle_is_null_v2([global::Unity.Scripting.GeneratorApi.NativeType("uintptr_t")]IntPtr handleIn)
    {
        var handle = handleIn.ToGCHandle();
        // True both for a handle to null and for a weak handle whose target has been collected.
        return handle.Target == null;
    }
    public static void gchandle_free_v2([global::Unity.Scripting.GeneratorApi.NativeType("uintptr_t")]IntPtr handleIn)
    {
        var handle = handleIn.ToGCHandle();
        // After Free the handle slot is released, and its integer value must not be passed back to
        // clone, get_target or free.
        handle.Free();
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreObject*")]
    public static IntPtr gchandle_get_target_v2([global::Unity.Scripting.GeneratorApi.NativeType("uintptr_t")]IntPtr handleIn)
    {
        var handle = handleIn.ToGCHandle();
        // The target is read at call time, so for a weak handle the result depends on whether a
        // collection has already happened.
        return handle.Target.ToNativeRepresentation();
    }

    /// <summary>
    /// Cdecl entry points for native callers; each forwards to its public method and logs any
    /// exception as fatal before rethrowing it.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr gchandle_clone_v2_native(IntPtr handleIn)
    {
        try
        {
            return gchandle_clone_v2(handleIn);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void gchandle_free_v2_native(IntPtr handleIn)
    {
        try
        {
            gchandle_free_v2(handleIn);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr gchandle_get_target_v2_native(IntPtr handleIn)
    {
        try
        {
            return gchandle_get_target_v2(handleIn);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static byte gchandle_is_null_v2_native(IntPtr handleIn)
    {
        try
        {
            // Booleans cross as a byte because bool is not blittable: 1 for true, 0 for false.
            return (byte)(gchandle_is_null_v2(handleIn) ? 1 : 0);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr gchandle_new_v2_native(IntPtr obj,byte pinned)
    {
        try
        {
            // Any nonzero byte counts as true, so 2 pins just as 1 does.
            return gchandle_new_v2(obj, pinned != 0);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr gchandle_new_weakref_v2_native(IntPtr obj,byte track_resurrection)
    {
        try
        {
            // Same byte-to-bool rule as the pinned flag: nonzero selects WeakTrackResurrection.
            return gchandle_new_weakref_v2(obj, track_resurrection != 0);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }
}
}
