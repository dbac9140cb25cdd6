/*
 * Packages a code reload's unloading, kept-alive and loading assembly load contexts into a flat
 * struct of handle arrays and counts, and passes its address to each native lifecycle callback.
 * InvokeAll copies each list's Handle values into stack buffers. It allocates a GCHandle so native
 * code can refer back to the managed CodeReloadContext, runs the callbacks in list order, and
 * frees that handle afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Unity.Scripting;
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.Profiling;

#pragma warning disable CS0649
namespace Unity.Private.Scripting.CodeReload
{
    // keep this struct in sync with the native code!
    internal struct NativeCodeReloadContext
    {
        /// <summary>
        /// IntPtr form of a GCHandle to the managed CodeReloadContext; it is freed when InvokeAll
        /// returns, so it is valid only during the callbacks.
        /// </summary>
        internal readonly IntPtr ManagedCodeReloadContextHandle;

        /// <summary>
        /// Each pointer is followed by its own element count, and the field order is the layout the
        /// native side reads.
        /// </summary>
        internal readonly unsafe IntPtr* UnloadingUnityAlcGcHandles;
        internal readonly int UnloadingUnityAlcGcHandlesCount;
        internal readonly unsafe IntPtr* KeptAliveUnityAlcGcHandles;
        internal readonly int KeptAliveUnityAlcGcHandlesCount;
        internal readonly unsafe IntPtr* LoadingUnityAlcGcHandles;
        internal readonly int LoadingUnityAlcGcHandlesCount;

        unsafe NativeCodeReloadContext(IntPtr managedCodeReloadContextHandle,
            IntPtr* unloadingUnityAlcGcHandles, int unloadingUnityAlcGcHandlesCount,
            IntPtr* keptAliveUnityAlcGcHandles, int keptAliveUnityAlcGcHandlesCount,
            IntPtr* loadingUnityAlcGcHandles, int loadingUnityAlcGcHandlesCount)
        {
            ManagedCodeReloadContextHandle = managedCodeReloadContextHandle;

            UnloadingUnityAlcGcHandles = unloadingUnityAlcGcHandles;
            UnloadingUnityAlcGcHandlesCount = unloadingUnityAlcGcHandlesCount;

            KeptAliveUnityAlcGcHandles = keptAliveUnityAlcGcHandles;
            KeptAliveUnityAlcGcHandlesCount = keptAliveUnityAlcGcHandlesCount;

            LoadingUnityAlcGcHandles = loadingUnityAlcGcHandles;
            LoadingUnityAlcGcHandlesCount = loadingUnityAlcGcHandlesCount;
        }

        public static unsafe void InvokeAll(
            IReadOnlyList<DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>> callbacks,
            CodeReloadContext codeReloadContext)
        {
            var unloadingAlcGcHandles = stackalloc IntPtr[codeReloadContext.UnloadingAlcs.Count];
            for (int i = 0; i < codeReloadContext.UnloadingAlcs.Count; ++i)
                unloadingAlcGcHandles[i] = codeReloadContext.UnloadingAlcs[i].Handle;

            var keptAliveAlcGcHandles = stackalloc IntPtr[codeReloadContext.KeptAliveAlcs.Count];
            for (int i = 0; i < codeReloadContext.KeptAliveAlcs.Count; ++i)
                keptAliveAlcGcHandles[i] = codeReloadContext.KeptAliveAlcs[i].Handle;

            // A null LoadingAlcs list is treated as empty, so a zero-length buffer is passed with
            // a count of 0.
            var loadingAlcCount = codeReloadContext.LoadingAlcs?.Count ?? 0;
            var loadingAlcGcHandles = stackalloc IntPtr[loadingAlcCount];
            for (int i = 0; i < loadingAlcCount; ++i)
                loadingAlcGcHandles[i] = codeReloadContext.LoadingAlcs![i].Handle;

            // The handle is freed in the finally block, so it is released even if a callback
            // throws.
            var gcHandle = GCHandle.Alloc(codeReloadContext);
            try
            {
                var nativeCodeReloadContext = new NativeCodeReloadContext(GCHandle.ToIntPtr(gcHandle),
                    unloadingAlcGcHandles, codeReloadContext.UnloadingAlcs.Count,
                    keptAliveAlcGcHandles, codeReloadContext.KeptAliveAlcs.Count,
                    loadingAlcGcHandles, loadingAlcCount);
                // The pointer is the address of a local struct whose arrays are also on this stack
                // frame; native code must not use it after InvokeAll returns.
                var nativeCodeReloadContextPointer = System.Runtime.CompilerServices.Unsafe
                    .AsPointer(ref nativeCodeReloadContext);

                foreach (var callback in callbacks)
                {
                    using var profilerAuto = callback.ProfilerMarker.Auto();
                    callback.NativeDelegate(callback.NativeInvocationContext, (IntPtr)nativeCodeReloadContextPointer);
                }
            }
            finally
            {
                gcHandle.Free();
            }
        }
    }
}
