// Stand-in for the engine's UnityEngine.Resources, continued: the objects bound to a list of ids, in order.
using System.Collections.Generic;
using Unity.Collections;

namespace UnityEngine
{
    public static partial class Resources
    {
        public static void EntityIdsToObjectList(NativeArray<EntityId> entityIds, List<Object> objects)
        {
            for (var i = 0; i < entityIds.Length; i++)
                objects.Add(EntityIdToObject(entityIds[i]));
        }
    }
}
