using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Scripting;

namespace Unity.Entities
{
    partial struct LoadingWorldSystem
    {
        /// <summary>
        /// The index of the loading world in the in-use list, or -1.
        /// </summary>
        static int FindInUse(WorldUnmanaged loading)
        {
            ref var inUse = ref s_InUse.Data;
            for (var i = 0; i < inUse.Length; i++)
            {
                if (inUse[i].Loading.Equals(loading))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Hands out a loading world for the target: the target's most recently idled one, or a new
        /// one. It is open for the loading thread (in an exclusive transaction) until
        /// EndLoadingThreadAccess or its release.
        /// </summary>
        internal static WorldUnmanaged Acquire(WorldUnmanaged target)
        {
            var world = target.EntityManager.World;
            var handle = world.GetExistingSystem<LoadingWorldSystem>();
            if (handle == default)
                handle = world.CreateSystem<LoadingWorldSystem>();

            var loading = GetSystem(target, handle).TakeIdle();
            if (!loading.IsCreated)
                loading = new World(k_WorldName).Unmanaged;
            loading.EntityManager.BeginExclusiveEntityTransaction();

            ref var inUse = ref s_InUse.Data;
            if (!inUse.IsCreated)
                inUse = new UnsafeList<InUseLoadingWorld>(4, Allocator.Persistent);
            inUse.Add(new InUseLoadingWorld { Loading = loading, Target = target, TargetSequenceNumber = target.SequenceNumber });
            return loading;
        }

        /// <summary>
        /// Acquire for the world with that sequence number; throws if no world has it.
        /// </summary>
        internal static WorldUnmanaged AcquireForSequenceNumber(ulong targetSequenceNumber)
        {
            foreach (var world in World.s_AllWorlds)
            {
                if (world.SequenceNumber == targetSequenceNumber)
                    return Acquire(world.Unmanaged);
            }
            throw new System.ArgumentException($"No World has the sequence number {targetSequenceNumber}.");
        }

        /// <summary>
        /// Ends the loading world's use. With sync, its entities move to the target first (unless the
        /// target was destroyed); any left after that are destroyed with an error. The emptied world
        /// goes back to the target's idle list while that holds fewer than k_KeptIdleCount, and is
        /// disposed otherwise.
        /// </summary>
        static unsafe bool Release(WorldUnmanaged loading, bool sync)
        {
            var index = FindInUse(loading);
            if (index < 0)
                return false;

            var entry = s_InUse.Data[index];
            s_InUse.Data.RemoveAt(index);
            EndLoadingThreadAccessOf(loading);

            var targetAlive = !entry.TargetDestroyed && entry.Target.IsCreated && entry.Target.SequenceNumber == entry.TargetSequenceNumber;
            if (sync && targetAlive)
            {
                entry.Target.EntityManager.MoveEntitiesFrom(loading.EntityManager);
                if (loading.EntityManager.GetCheckedEntityDataAccess()->EntityComponentStore->EntityCount > 0)
                    Debug.LogError(string.Format(k_NotEmptyAfterSyncError, loading.Name));
            }
            loading.EntityManager.DestroyAndResetAllEntities();

            if (targetAlive)
            {
                ref var system = ref GetSystem(entry.Target, entry.Target.EntityManager.World.GetExistingSystem<LoadingWorldSystem>());
                if (system.IdleCount < k_KeptIdleCount)
                {
                    system.m_Idle.Add(loading);
                    return true;
                }
            }
            DisposeWorld(loading);
            return true;
        }

        /// <summary>
        /// The target world goes away: its idle loading worlds are disposed, and the ones in use
        /// for it are marked so that their release disposes them.
        /// </summary>
        public void OnDestroy(ref SystemState state)
        {
            while (m_Idle.Length > 0)
                DisposeWorld(TakeIdle());
            m_Idle.Dispose();

            ref var inUse = ref s_InUse.Data;
            for (var i = 0; i < inUse.Length; i++)
            {
                if (inUse[i].Target.Equals(state.WorldUnmanaged))
                    inUse.ElementAt(i).TargetDestroyed = true;
            }
        }
    }
}
