// Stand-in for the engine's entities package, continued: an EntityManager as a handle to its world's
// entity data, and its exclusive transaction.
namespace Unity.Entities
{
    public unsafe partial struct EntityManager
    {
        /// <summary>
        /// Copies share the world's EntityDataAccess pointer, so all of them act on one store and
        /// one transaction flag. Checked and unchecked access return the same pointer.
        /// </summary>
        readonly EntityDataAccess* m_EntityDataAccess;

        internal EntityManager(EntityDataAccess* access) { m_EntityDataAccess = access; }

        public World World => World.FindBySequenceNumber(m_EntityDataAccess->m_WorldUnmanaged.SequenceNumber);

        internal EntityDataAccess* GetCheckedEntityDataAccess() => m_EntityDataAccess;
        internal EntityDataAccess* GetUncheckedEntityDataAccess() => m_EntityDataAccess;

        public ExclusiveEntityTransaction BeginExclusiveEntityTransaction()
        {
            m_EntityDataAccess->IsInExclusiveTransaction = true;
            return new ExclusiveEntityTransaction(m_EntityDataAccess);
        }

        public void EndExclusiveEntityTransaction() => m_EntityDataAccess->IsInExclusiveTransaction = false;

        public void MoveEntitiesFrom(EntityManager srcEntities)
            => m_EntityDataAccess->EntityComponentStore->MoveEntitiesFrom(srcEntities.m_EntityDataAccess->EntityComponentStore);

        internal void DestroyAndResetAllEntities() => m_EntityDataAccess->EntityComponentStore->DestroyAllEntities();
    }
}
