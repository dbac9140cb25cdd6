/*
 * Entry points that native code calls for loading Worlds. Each one gets a pointer to a
 * WorldUnmanaged, copies it, and either reads it or forwards it to LoadingWorldSystem; the three
 * release-style calls log k_NotALoadingWorldError through Check when the system reports that the
 * World is not one of its loading Worlds.
 */
using System.Diagnostics.CodeAnalysis;
using Unity.Scripting;
using UnityEngine.Scripting;

namespace Unity.Entities
{
    static partial class LoadingWorldNativeBridge
    {
        const string k_NotALoadingWorldError =
            "The World is not a loading World a load has. The request was ignored.";

        /// <summary>
        /// DynamicDependency keeps the named generated unmanaged-caller wrapper from being trimmed
        /// away.
        /// </summary>
        [UnityEngine.Scripting.RequiredByNativeCode(GenerateNativeLookup = false)]
        [DynamicDependency("Unity_Entities_LoadingWorldNativeBridge_GetSequenceNumber_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        unsafe internal static void GetSequenceNumber(nint target, nint outSequenceNumber)
        {
            // Writes 0 through the output pointer for a World that is not created, instead of
            // reading SequenceNumber from it.
            var handle = *(WorldUnmanaged*)target;
            *(ulong*)outSequenceNumber = handle.IsCreated ? handle.SequenceNumber : 0UL;
        }

        [UnityEngine.Scripting.RequiredByNativeCode(GenerateNativeLookup = false)]
        [DynamicDependency("Unity_Entities_LoadingWorldNativeBridge_EndLoadingThreadAccess_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        unsafe internal static void EndLoadingThreadAccess(nint world) =>
            Check(LoadingWorldSystem.EndLoadingThreadAccess(*(WorldUnmanaged*)world));

        [UnityEngine.Scripting.RequiredByNativeCode(GenerateNativeLookup = false)]
        [DynamicDependency("Unity_Entities_LoadingWorldNativeBridge_SyncAndRelease_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        unsafe internal static void SyncAndRelease(nint world) =>
            Check(LoadingWorldSystem.SyncAndRelease(*(WorldUnmanaged*)world));

        [UnityEngine.Scripting.RequiredByNativeCode(GenerateNativeLookup = false)]
        [DynamicDependency("Unity_Entities_LoadingWorldNativeBridge_Release_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        unsafe internal static void Release(nint world) =>
            Check(LoadingWorldSystem.Release(*(WorldUnmanaged*)world));

        /// <summary>
        /// Only logs an error, so a request for a World that is not a loading World is ignored
        /// rather than thrown back to the caller.
        /// </summary>
        static void Check(bool found)
        {
            if (!found)
                Debug.LogError(k_NotALoadingWorldError);
        }
    }
}
