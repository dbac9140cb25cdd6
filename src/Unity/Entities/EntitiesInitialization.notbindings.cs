/*
 * Sets up Entities in two steps: it registers types when Entities initializes, and it sets the
 * chunk allocator budgets for archetypes and queries when code loads.
 */
using Unity.Collections;
using UnityEngine;

namespace Unity.Entities
{
    internal unsafe static partial class EntitiesInitialization
    {
        [Unity.Scripting.LifecycleManagement.EntitiesInitialize]
        private static void InitializeEntities()
        {
            TypeManager.Initialize();
        }

        [Unity.Scripting.LifecycleManagement.OnCodeLoaded]
        private static void InitializeAllocatorBudgets()
        {
            long archetypeAllocatorBudget = EntitiesMemorySetup.GetArchetypeAllocatorBudget();
            long queryAllocatorBudget = EntitiesMemorySetup.GetQueryAllocatorBudget();
            // A positive configured budget is clamped to int.MaxValue, so 5,000,000,000 becomes
            // 2,147,483,647. Zero or a negative value falls back to 16 MiB (16,777,216 bytes).
            EntityComponentStore.ArchetypeChunkAllocatorBudgetInBytes =
                archetypeAllocatorBudget > 0 ? (int)System.Math.Min(archetypeAllocatorBudget, int.MaxValue) : 16 * 1024 * 1024;
            EntityQueryManager.EntityQueryDataChunkAllocatorBudgetInBytes =
                queryAllocatorBudget > 0 ? (int)System.Math.Min(queryAllocatorBudget, int.MaxValue) : 16 * 1024 * 1024;
        }
    }
}
