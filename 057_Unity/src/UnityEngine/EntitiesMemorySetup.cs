using UnityEngine.Bindings;

namespace UnityEngine
{
    /// <summary>
    /// Each extern binds to a static member of native EntitiesMemorySetup; NativeThrows surfaces
    /// native errors as managed exceptions.
    /// </summary>
    [StaticAccessor("EntitiesMemorySetup", StaticAccessorType.DoubleColon)]
    [NativeHeader("Modules/Entities/Public/EntitiesMemorySetup.h")]
    internal static class EntitiesMemorySetup
    {
        [NativeThrows]
        internal static extern long GetArchetypeAllocatorBudget();

        [NativeThrows]
        internal static extern long GetQueryAllocatorBudget();

        [NativeThrows]
        internal static extern void SetArchetypeAllocatorBudget(long budget);

        [NativeThrows]
        internal static extern void SetQueryAllocatorBudget(long budget);
    }
}
