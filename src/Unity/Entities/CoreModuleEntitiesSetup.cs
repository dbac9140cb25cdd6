/*
 * Runs at Burst initialization to connect the entities core to the engine. It installs the native
 * callbacks and gives `TypeManager` the engine's base object and component types. It also hooks
 * `SerializeUtility`'s two-way conversion between objects and entity ids, and initializes the
 * global change mask cache from the native bindings.
 */
using System.Collections.Generic;
using Unity.Scripting.LifecycleManagement;
using Unity.Entities.Serialization;
using Unity.Transforms;
using UnityEngine;

namespace Unity.Entities
{
    static partial class CoreModuleEntitiesSetup
    {
        [BurstInitialize]
        static void Install()
        {
            EntitiesCoreCallbacksBindings.Install();
            TypeManager.UnityEngineObjectType = typeof(UnityEngine.Object);
            TypeManager.UnityEngineComponentType = typeof(UnityEngine.Component);
            SerializeUtility.EntityIdsToObjects = EntityIdsToObjects;
            // Null, and anything that is not a `UnityEngine.Object`, maps to `EntityId.None`.
            SerializeUtility.ObjectToEntityId = (unityObject) => (unityObject as UnityEngine.Object)?.GetEntityId() ?? UnityEngine.EntityId.None;
            GlobalChangeMaskCache.Initialize(EntitiesCoreCallbacksBindings.GetChangeMaskCache());
        }
        static object[] EntityIdsToObjects(Unity.Collections.NativeArray<UnityEngine.EntityId> entityIds)
        {
            var wrappers = new List<UnityEngine.Object>(entityIds.Length);
            // An empty id array skips the engine lookup and yields an empty array.
            if (entityIds.Length > 0)
            {
                Resources.EntityIdsToObjectList(entityIds, wrappers);
            }

            var result = wrappers.ToArray();
            return result;
        }
    }
}
