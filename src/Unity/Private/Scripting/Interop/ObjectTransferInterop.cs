/*
 * Lets native code drive an ObjectTransferManager through cdecl entry points, with the manager
 * kept reachable by a GCHandle whose IntPtr native code holds. The calls must run in order: create
 * returns the handle, register_transfer_roots copies a native array of ObjectTransferRoot slots
 * into the manager, and transfer runs the manager against a CodeReloadContext and writes results
 * into a second array of the same length. destroy frees the handle. Each *_native wrapper logs any
 * exception as fatal and then rethrows it.
 */
using Unity.Private.Scripting.CodeReload;
using Unity.Private.Scripting.ObjectTransfer;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "objecttransfer", "EmbeddingInterop")]
internal static partial class ObjectTransferInterop
{
    /// <summary>
    /// Native code reads and writes arrays of this struct directly, so its field order and size
    /// must match the native layout; on 64-bit it is 16 bytes. A zero InstanceGcHandle marks an
    /// empty slot.
    /// </summary>
    internal struct ObjectTransferRoot
    {
        public ulong InstanceId;
        public System.IntPtr InstanceGcHandle;
    }

    /// <summary>
    /// A normal (strong) GCHandle keeps the manager alive while only native code refers to it. The
    /// caller owns the returned IntPtr and must pass it to destroy_codereload_object_transfer, or
    /// the manager is never freed.
    /// </summary>
    public static System.IntPtr create_codereload_object_transfer()
    {
        var handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new ObjectTransferManager()));
        return handle;
    }

    public static void destroy_codereload_object_transfer(System.IntPtr objectTransferGCHandle)
    {
        // The zero check must come first, because GCHandle.FromIntPtr throws
        // InvalidOperationException on IntPtr.Zero rather than giving a clear argument error.
        if (objectTransferGCHandle == System.IntPtr.Zero)
        {
            throw new System.ArgumentNullException(nameof(objectTransferGCHandle), $"GCHandle IntPtr is zero, expected a valid GCHandle to a {nameof(ObjectTransferManager)}");
        }
        var handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(objectTransferGCHandle);
        if (!handle.IsAllocated)
        {
            throw new System.ArgumentException($"GCHandle IntPtr is invalid, expected a valid GCHandle to a {nameof(ObjectTransferManager)}",nameof(objectTransferGCHandle));
        }
        if (handle.Target == null)
        {
            throw new System.ArgumentException($"GCHandle Target value is null", nameof(objectTransferGCHandle));
        }
        // The type check stops a handle to some other object from being freed here by mistake.
        if (handle.Target is not ObjectTransferManager)
        {
            throw new System.ArgumentException($"GCHandle Target object is {handle.Target?.GetType().FullName} and must be {nameof(ObjectTransferManager)}", nameof(objectTransferGCHandle));
        }
        handle.Free();
    }

    /// <summary>
    /// The built list has exactly objectTransferRootsLength entries, and entry i matches native
    /// slot i. Nulls keep the positions, so transfer's count check and its index-by-index
    /// write-back line up with the native array. The incoming root handles are only read, never
    /// freed here.
    /// </summary>
    public unsafe static void register_transfer_roots(System.IntPtr objectTransferGcHandle, System.IntPtr objectTransferRoots, int objectTransferRootsLength)
    {
        ObjectTransferManager objectTransferManager = GetInstanceFromIntPtr<ObjectTransferManager>(nameof(objectTransferGcHandle), objectTransferGcHandle);
        var transferRoots = new System.Collections.Generic.List<SourceTransferRoot?>(objectTransferRootsLength);
        for (int i = 0; i < objectTransferRootsLength; i++)
        {
            // Pointer arithmetic scales by the struct size: on 64-bit, i = 2 reads the slot at
            // byte offset 32.
            var transferRootPtr = (ObjectTransferRoot*)objectTransferRoots + i;
            if (transferRootPtr->InstanceGcHandle == System.IntPtr.Zero)
            {
                transferRoots.Add(null);
                continue;
            }

            var handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(transferRootPtr->InstanceGcHandle);
            var instance = handle.Target;
            // A handle can be non-zero yet have no target, for example a weak handle whose object
            // was collected; such a slot is recorded as null like a zero handle.
            if (instance == null)
            {
                transferRoots.Add(null);
                continue;
            }

            transferRoots.Add(new SourceTransferRoot(transferRootPtr->InstanceId, instance));
        }
        // The positional list is handed to the manager, and transfer later reads it back as
        // TransferRoots.
        objectTransferManager.SetTransferRoots(transferRoots);
    }

    /// <summary>
    /// Requires register_transfer_roots to have run on the same manager and the destination array
    /// to have the registered length. Both checks run before the context handle is resolved, so a
    /// mismatched call fails without touching the context.
    /// </summary>
    public unsafe static void transfer(System.IntPtr objectTransferGcHandle, System.IntPtr managedCodeReloadContextHandle, System.IntPtr destObjectTransferRoots, int destObjectTransferRootsLength)
    {
        ObjectTransferManager objectTransferManager = GetInstanceFromIntPtr<ObjectTransferManager>(nameof(objectTransferGcHandle), objectTransferGcHandle);
        if (objectTransferManager.TransferRoots == null)
        {
            throw new System.InvalidOperationException($"{nameof(transfer)} called before {nameof(register_transfer_roots)} has been assigned transfer roots");
        }
        if(objectTransferManager.TransferRoots.Count != destObjectTransferRootsLength)
        {
            throw new System.ArgumentOutOfRangeException(nameof(destObjectTransferRootsLength), $"Length of object {nameof(destObjectTransferRoots)} is different from the length at assignment in {nameof(register_transfer_roots)}");
        }
        CodeReloadContext codeReloadContext = GetInstanceFromIntPtr<CodeReloadContext>(nameof(managedCodeReloadContextHandle), managedCodeReloadContextHandle);
        objectTransferManager.Transfer(codeReloadContext);
        // The engine reads each root's updated object back from its slot; a null root, or one whose
        // type is gone from the new code, stays empty.
        for (int i = 0; i < destObjectTransferRootsLength; i++)
        {
            var root = objectTransferManager.TransferRoots[i];
            var destRoot = (ObjectTransferRoot*)destObjectTransferRoots + i;
            // For a null root the slot is written as InstanceId 0 and InstanceGcHandle zero.
            destRoot->InstanceId = root?.InstanceId ?? 0;
            destRoot->InstanceGcHandle = root?.GetUpdatedObject().ToNativeRepresentation() ?? System.IntPtr.Zero;
        }
    }

    /// <summary>
    /// Resolves a handle IntPtr to a T, or throws. A zero pointer or a null target gives
    /// ArgumentNullException, and a target of another type gives ArgumentException. The null arm is
    /// reached only because the type pattern T does not match null. Unlike destroy, it does not
    /// check IsAllocated.
    /// </summary>
    private static T GetInstanceFromIntPtr<T>(string argumentName, System.IntPtr gcHandleIntPtr)
    {
        if (gcHandleIntPtr == System.IntPtr.Zero)
        {
            throw new System.ArgumentNullException(argumentName, $"GcHandle IntPtr is zero, expected a valid GcHandle to a {typeof(T).Name}");
        }
        var gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(gcHandleIntPtr);
        return gcHandle.Target switch
        {
            T instance => instance,
            null => throw new System.ArgumentNullException(argumentName, $"GcHandle Target is null, expected instance of {typeof(T).Name}"),
            _ => throw new System.ArgumentException($"GcHandle IntPtr was not a valid GcHandle to an {typeof(T).Name} instead was {gcHandle.Target?.GetType().FullName}", argumentName)
        };
    }

        /// <summary>
        /// Native code calls this through a cdecl function pointer. An exception cannot pass from
        /// here into native code, so logging it as fatal first records the cause before the runtime
        /// ends the process.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[]{ typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static System.IntPtr create_codereload_object_transfer_native()
        {
            try
            {
                return create_codereload_object_transfer();
            }
            catch (System.Exception ex)
            {
                NativeSupport.Logging.LogExceptionFatal(ex);
                throw;
            }
        }

        /// <summary>
        /// Same log-then-rethrow wrapper, around the destroy step.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[]{ typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void destroy_codereload_object_transfer_native(System.IntPtr objectTransferGCHandle)
        {
            try
            {
                destroy_codereload_object_transfer(objectTransferGCHandle);
            }
            catch (System.Exception ex)
            {
                NativeSupport.Logging.LogExceptionFatal(ex);
                throw;
            }
        }

        /// <summary>
        /// Same wrapper, around root registration.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[]{ typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void register_transfer_roots_native(System.IntPtr objectTransferGcHandle, System.IntPtr objectTransferRoots, int objectTransferRootsLength)
        {
            try
            {
                register_transfer_roots(objectTransferGcHandle, objectTransferRoots, objectTransferRootsLength);
            }
            catch (System.Exception ex)
            {
                NativeSupport.Logging.LogExceptionFatal(ex);
                throw;
            }
        }

        /// <summary>
        /// Same wrapper, around transfer. Errors from a missing registration or a length mismatch
        /// end up here as fatal logs.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[]{ typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void transfer_native(System.IntPtr objectTransferGcHandle, System.IntPtr managedCodeReloadContextHandle, System.IntPtr destObjectTransferRoots, int destObjectTransferRootsLength)
        {
            try
            {
                transfer(objectTransferGcHandle, managedCodeReloadContextHandle, destObjectTransferRoots, destObjectTransferRootsLength);
            }
            catch (System.Exception ex)
            {
                NativeSupport.Logging.LogExceptionFatal(ex);
                throw;
            }
        }
}
