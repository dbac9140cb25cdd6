/*
 * Unmanaged-caller entry point that forwards a world pointer and an array of count entity ids to
 * AttachSceneEntities.
 */
using System.ComponentModel;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Profiling;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Entities
{
    static partial class SceneEntityBridge
    {
        /// <summary>
        /// IgnoredByDeepProfiler keeps this thin forwarder out of deep profiling samples.
        /// </summary>
        [IgnoredByDeepProfiler]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal static unsafe void Unity_Entities_SceneEntityBridge_AttachSceneEntities_UnmanagedCallers(nint world, ulong* entities, int count)
        {
            AttachSceneEntities(world, entities, count);
        }
    }
}
