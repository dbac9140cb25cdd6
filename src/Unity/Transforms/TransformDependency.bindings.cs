/*
 * Keeps a pending-access pointer reachable in three places: a managed static, a Burst SharedStatic
 * slot, and a native getter.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Entities.LowLevel.Unsafe;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Scripting;

namespace Unity.Transforms
{
    [VisibleToOtherModules("UnityEngine.CoreModule")]
    [NativeHeader("Modules/Entities/Public/EntitiesTransformDependency.bindings.h")]
    internal static class TransformSync
    {
        [Unity.Scripting.LifecycleManagement.NoAutoStaticsCleanup]
        private static unsafe byte* s_PendingAccess;

        /// <summary>
        /// BurstDiscard removes this body under Burst, so in Burst code pendingAccess keeps the
        /// value the caller already put in it. Only managed code copies s_PendingAccess here.
        /// </summary>
        [BurstDiscard]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static unsafe void ReadManagedPendingAccess(ref byte* pendingAccess)
        {
            pendingAccess = s_PendingAccess;
        }

        [FreeFunction("EntitiesTransformDependencyBindings::GetPendingAccess", IsThreadSafe = true)]
        private static extern IntPtr GetPendingAccess();

        private static class BurstStatics
        {
            /// <summary>
            /// Burst-visible pointer slot, kept separate from the managed static above.
            /// </summary>
            internal static readonly SharedStatic<System.IntPtr> s_PendingAccess = SharedStatic<System.IntPtr>.GetOrCreateUnsafe(0, -3190779925755275154, 0);
        }
    }
}
