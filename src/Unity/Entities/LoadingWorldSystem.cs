/*
 * A system that keeps a pool of idle loading Worlds in m_Idle and tracks loading Worlds that are
 * in use in a process-wide SharedStatic list. Native calls reach it through static methods that
 * first look the World up in that list. These methods then end the loading thread's exclusive
 * transaction, or release the World with or without a sync.
 */
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Entities
{
    [DisableAutoCreation]
    partial struct LoadingWorldSystem : ISystem
    {
        /// <summary>
        /// Records a loading World handed out for a target World, with the target's sequence number
        /// and whether the target has been destroyed.
        /// </summary>
        struct InUseLoadingWorld
        {
            public WorldUnmanaged Loading;
            public WorldUnmanaged Target;
            public ulong          TargetSequenceNumber;
            public bool           TargetDestroyed;
        }

        const int k_KeptIdleCount = 2;

        internal const string k_WorldName = "Loading World";

        const string k_NotEmptyAfterSyncError =
            "Loading World '{0}' still had entities after its sync. They were destroyed.";
        const string k_InUseAtShutdownError =
            "{0} loading World(s) are still in use while Entities shuts down. They are disposed now.";

        /// <summary>
        /// A SharedStatic keeps the in-use list at one shared address, so static methods reach it
        /// without a system instance.
        /// </summary>
        static readonly Unity.Burst.SharedStatic<UnsafeList<InUseLoadingWorld>> s_InUse =
            Unity.Burst.SharedStatic<UnsafeList<InUseLoadingWorld>>.GetOrCreateUnsafe();

        NativeList<WorldUnmanaged> m_Idle;

        internal int IdleCount => m_Idle.Length;

        public void OnCreate(ref SystemState state)
        {
            m_Idle = new NativeList<WorldUnmanaged>(3, Allocator.Persistent);
        }

        static ref LoadingWorldSystem GetSystem(WorldUnmanaged target, SystemHandle handle)
        {
            return ref target.GetUnsafeSystemRef<LoadingWorldSystem>(handle);
        }

        WorldUnmanaged TakeIdle()
        {
            if (m_Idle.Length == 0)
                return default;

            WorldUnmanaged world = m_Idle[m_Idle.Length - 1];
            m_Idle.RemoveAt(m_Idle.Length - 1);
            return world;
        }

        // returns whether the World is a loading World in use
        internal static bool EndLoadingThreadAccess(WorldUnmanaged loading)
        {
            // A negative index means the World is not in the in-use list, and nothing is changed.
            if (FindInUse(loading) < 0)
                return false;

            EndLoadingThreadAccessOf(loading);
            return true;
        }

        unsafe static void EndLoadingThreadAccessOf(WorldUnmanaged loading)
        {
            if (loading.EntityManager.GetUncheckedEntityDataAccess()->IsInExclusiveTransaction)
                GlobalEntityManager.EndExclusiveEntityTransaction(loading);
        }

        internal static bool SyncAndRelease(WorldUnmanaged loading)
        {
            return Release(loading, sync: true);
        }

        internal static bool Release(WorldUnmanaged loading)
        {
            return Release(loading, sync: false);
        }

        static void DisposeWorld(WorldUnmanaged world) => world.EntityManager.World.Dispose();
    }
}
