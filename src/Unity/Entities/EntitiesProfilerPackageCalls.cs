/*
 * Declares a Burst SharedStatic slot holding two Cdecl function pointers, one taking an archetype
 * pointer and one taking a system type and handle, so callbacks stored there can be called from
 * Burst code.
 */
using System.Runtime.InteropServices;
using Unity.Burst;

namespace Unity.Entities
{
    internal static class EntitiesProfilerPackageCalls
    {
        // Struct that will point to Entities package callbacks
        internal struct ProfilerPackageCallsStorage
        {
            // Callback for archetypes
            internal FunctionPointer<ArchetypeAddedDelegate> archetypeAddedFunctionPointer;
            // Callback for systems
            internal FunctionPointer<OnSystemCreatedDelegate> onSystemCreatedFunctionPointer;
        }

        internal static readonly SharedStatic<ProfilerPackageCallsStorage> shimStorage = SharedStatic<ProfilerPackageCallsStorage>.GetOrCreateUnsafe();

        /// <summary>
        /// The Cdecl attribute lets these delegates be turned into the unmanaged function pointers
        /// that shimStorage holds.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate void ArchetypeAddedDelegate(Archetype* archetype);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void OnSystemCreatedDelegate(ref SystemTypeIndex systemType, in SystemHandle systemHandle);
    }
}
