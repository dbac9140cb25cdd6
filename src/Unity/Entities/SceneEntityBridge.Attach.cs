namespace Unity.Entities
{
    static partial class SceneEntityBridge
    {
        /// <summary>
        /// Tags the entities of a scene.
        /// </summary>
        internal struct IsScene : IComponentData
        {
        }

        /// <summary>
        /// The scene's entities join the world that world points at, tagged IsScene: moved there
        /// from the world that has them, or created.
        /// </summary>
        static unsafe void AttachSceneEntities(nint world, ulong* entities, int count)
        {
            var store = (*(WorldUnmanaged*)world).EntityManager.GetCheckedEntityDataAccess()->EntityComponentStore;
            var isScene = ComponentType.FromTypeIndex(TypeManager.GetTypeIndex<IsScene>());
            for (var i = 0; i < count; i++)
                store->Attach(GlobalEntityManagerNativeBridge.ToEntity(entities[i]), &isScene, 1);
        }
    }
}
