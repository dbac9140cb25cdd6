/*
 * Builds a snapshot that native code can read, listing the assemblies a Unity assembly load
 * context has just loaded, and passes it to each native lifecycle callback. InvokeAll walks the
 * ordered assemblies and gets or creates each one's interop cache entry. It keeps only assemblies
 * whose resolution is an initial load, packing their GC handles, UTF-8 name pointers and hashes
 * into three parallel stack buffers. It then wraps the buffers and the kept count in this struct
 * and hands its address to every callback in list order.
 */
using System;
using System.Collections.Generic;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Private.Scripting.Interop;
using Unity.Scripting;
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.Profiling;

#pragma warning disable CS0649
namespace Unity.Private.Scripting.CodeReload
{
    // keep this struct in sync with the native code!
    internal struct NativeAssemblyLoadedContext
    {
        // This handle refers to the UnityAssemblyLoadContext that loaded the assembly
        internal IntPtr UnityAssemblyLoadContextHandle;
        // This handle references the C# Assembly object
        internal unsafe IntPtr* AssemblyGcHandles;
        // the UTF-8 encoded name of the assembly
        internal unsafe IntPtr* AssemblyNamePointers;
        // the hash of the resolved assembly
        internal unsafe Guid* AssemblyHashPointers;
        /// <summary>
        /// Number of filled slots in each of the three parallel arrays, which can be smaller than
        /// the number of assemblies offered to InvokeAll.
        /// </summary>
        internal int AssemblyCount;

        public unsafe NativeAssemblyLoadedContext(IntPtr unityAssemblyLoadContextHandle, IntPtr* assemblyGcHandles,
            IntPtr* assemblyNamePointers, Guid* assemblyHashPointers, int assemblyCount)
        {
            UnityAssemblyLoadContextHandle = unityAssemblyLoadContextHandle;
            AssemblyGcHandles = assemblyGcHandles;
            AssemblyNamePointers = assemblyNamePointers;
            AssemblyHashPointers = assemblyHashPointers;
            AssemblyCount = assemblyCount;
        }

        public static unsafe void InvokeAll(
            IReadOnlyList<DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>> callbacks,
            UnityAssemblyLoadContextWrapper unityAssemblyLoadContextWrapper,
            ReadOnlyAssemblyList orderedAssemblies)
        {
            var unityAssemblyLoadContextHandle = unityAssemblyLoadContextWrapper.Handle;
            // All three buffers are sized for every assembly, but only the first
            // loadedAssemblyCount slots are written; with 5 assemblies of which 3 are initial
            // loads, the count is 3 and two slots stay unused.
            var assemblyGcHandles = stackalloc IntPtr[orderedAssemblies.Count];
            var assemblyNamePointers = stackalloc IntPtr[orderedAssemblies.Count];
            var assemblyHashPointers = stackalloc Guid[orderedAssemblies.Count];
            var loadedAssemblyCount = 0;
            for (var i = 0; i < orderedAssemblies.Count; ++i)
            {
                var assembly = orderedAssemblies[i];
                var cachedInfo = AssemblyLoadContextInterop.AssemblyInteropCache.GetOrAddCacheEntry(
                    assembly /* This is okay since we expect the UnityAlc to only have just loaded assemblies*/);
                // Resolution is looked up by the cached simple name; a null result or a
                // non-initial load leaves the assembly out of the native view.
                var resolution = unityAssemblyLoadContextWrapper.AssemblyResolver.Resolve(cachedInfo.Name);
                if (resolution != null && resolution.IsInitialLoaded)
                {
                    // The same index is written in all three arrays, so entry k of each describes
                    // one assembly.
                    assemblyGcHandles[loadedAssemblyCount] = cachedInfo.Handle;
                    assemblyNamePointers[loadedAssemblyCount] = cachedInfo.NameIntPtr;
                    assemblyHashPointers[loadedAssemblyCount] = resolution.Hash;
                    loadedAssemblyCount += 1;
                }
            }

            // pass assemblies to native code
            var nativeContext = new NativeAssemblyLoadedContext(unityAssemblyLoadContextHandle, assemblyGcHandles,
                assemblyNamePointers, assemblyHashPointers, loadedAssemblyCount);
            // The struct and the buffers it points to live on this method's stack, so the pointer
            // is valid only while the callbacks run and must not be kept by native code.
            var structRef = System.Runtime.CompilerServices.Unsafe.AsPointer(ref nativeContext);
            var ptr = (IntPtr)structRef;

            foreach (var callback in callbacks)
            {
                using var profilerAuto = callback.ProfilerMarker.Auto();
                callback.NativeDelegate(callback.NativeInvocationContext, ptr);
            }
        }
    }
}
