/*
 * Offers two entry points to AssignTransformHierarchy: a Burst-compiled one that takes typed
 * pointers and returns the owning World through out, and an unmanaged-caller one that takes nint
 * arguments.
 */
using System;
using System.ComponentModel;
using Unity.Burst;
using Unity.Profiling;

namespace Unity.Entities
{
    [BurstCompile]
    static partial class TransformUnionHierarchyAssignment
    {
        /// <summary>
        /// Burst compiles this wrapper, so the typed overload it calls runs as Burst code.
        /// </summary>
        [BurstCompile]
        internal static unsafe void AssignTransformHierarchyBurst(ulong* entityIds, void* hierarchy, int* indicesInHierarchy, int count, out WorldUnmanaged owner) => AssignTransformHierarchy(entityIds, hierarchy, indicesInHierarchy, count, out owner);

        [IgnoredByDeepProfiler]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal static void Unity_Entities_TransformUnionHierarchyAssignment_AssignTransformHierarchy_UnmanagedCallers(nint entityIds, nint hierarchy, nint indicesInHierarchy, int count, nint owner)
        {
            AssignTransformHierarchy(entityIds, hierarchy, indicesInHierarchy, count, owner);
        }
    }
}
