// Stand-in for the native engine's EntitiesMemorySetup: the two allocator budgets it keeps, 0 (unset)
// until set.
namespace UnityEngine
{
    internal static partial class EntitiesMemorySetup
    {
        static long s_ArchetypeAllocatorBudget;
        static long s_QueryAllocatorBudget;

        internal static partial long GetArchetypeAllocatorBudget() => s_ArchetypeAllocatorBudget;

        internal static partial long GetQueryAllocatorBudget() => s_QueryAllocatorBudget;

        internal static partial void SetArchetypeAllocatorBudget(long budget) => s_ArchetypeAllocatorBudget = budget;

        internal static partial void SetQueryAllocatorBudget(long budget) => s_QueryAllocatorBudget = budget;
    }
}
