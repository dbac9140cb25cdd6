/*
 * Reads and sets two native allocator budgets, one for archetypes and one for queries, as long
 * values. Each partial method binds to a static native function, and NativeThrows raises native
 * errors as managed exceptions.
 */
using UnityEngine.Bindings;

namespace UnityEngine
{
    [StaticAccessor("EntitiesMemorySetup", StaticAccessorType.DoubleColon)]
    [NativeHeader("Modules/Entities/Public/EntitiesMemorySetup.h")]
    internal static partial class EntitiesMemorySetup
    {
        [NativeThrows]
        internal static partial long GetArchetypeAllocatorBudget();

        [NativeThrows]
        internal static partial long GetQueryAllocatorBudget();

        [NativeThrows]
        internal static partial void SetArchetypeAllocatorBudget(long budget);

        [NativeThrows]
        internal static partial void SetQueryAllocatorBudget(long budget);
    }
}
