// Stand-in for the engine's entities package: the query and dependency bookkeeping the entities
// module reads (EntityQueryManager, EntityQueryImpl, EntityQueryData, ComponentDependencyManager).
namespace Unity.Entities
{
    public struct EntityQueryManager
    {
        public static int EntityQueryDataChunkAllocatorBudgetInBytes;

        public int QueryCacheEntryCount;
    }

    public unsafe struct EntityQueryData
    {
        public int QueryDataIndex;
    }

    public unsafe struct EntityQueryImpl
    {
        public EntityDataAccess* _Access;
        public EntityQueryData* _QueryData;
    }

    public unsafe struct ComponentDependencyManager
    {
        /// <summary>The store whose query profiler records this manager's job waits; null when none.</summary>
        public EntityComponentStore* QueryProfilerStore;

        internal byte* m_TransformDependencies;

        public static void RegisterWithNativeTransformDependencies(ComponentDependencyManager* manager, WorldUnmanaged owner)
            => manager->m_TransformDependencies = EntitiesTransformDependencyBindings.RegisterWorld(owner);
    }
}
