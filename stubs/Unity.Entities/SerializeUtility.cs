// Stand-in for the engine's entities package: Unity.Entities.Serialization.SerializeUtility's hooks that
// map engine objects to and from their EntityIds.
using System;
using Unity.Collections;

namespace Unity.Entities.Serialization
{
    public static class SerializeUtility
    {
        public static Func<NativeArray<UnityEngine.EntityId>, object[]> EntityIdsToObjects;
        public static Func<object, UnityEngine.EntityId> ObjectToEntityId;
    }
}
