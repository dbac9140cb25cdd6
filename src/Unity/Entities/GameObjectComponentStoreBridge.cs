using System;

namespace Unity.Entities
{
    internal static unsafe partial class GameObjectComponentStoreBridge
    {
        /// <summary>
        /// Tags the entity of a game object; archetypes with it hold game-object entities.
        /// </summary>
        internal struct IsGameObject : IComponentData
        {
        }

        static EntityComponentStore* StoreOf(IntPtr world)
            => (*(WorldUnmanaged*)world).EntityManager.GetCheckedEntityDataAccess()->EntityComponentStore;

        /// <summary>
        /// A new game object's entity joins the world that world points at.
        /// </summary>
        static void OnGameObjectCreated(ulong entityIdRaw, IntPtr world)
        {
            AttachGameObjectEntityToWorld(world, entityIdRaw);
        }

        /// <summary>
        /// Moves the game object's entity into the world, or creates it there. False if the world
        /// has it already.
        /// </summary>
        static bool AttachGameObjectEntityToWorld(IntPtr world, ulong entityIdRaw)
        {
            var types = stackalloc ComponentType[k_GameObjectEntityTypeCount];
            GetGameObjectEntityTypes(types);
            return StoreOf(world)->Attach(GlobalEntityManagerNativeBridge.ToEntity(entityIdRaw), types, k_GameObjectEntityTypeCount);
        }

        static void AttachGameObjectEntities(IntPtr world, ulong* entities, int count)
        {
            for (var i = 0; i < count; i++)
                AttachGameObjectEntityToWorld(world, entities[i]);
        }

        /// <summary>
        /// The destroyed game object's entity leaves the world that has it, if any.
        /// </summary>
        static void OnGameObjectDestroyed(ulong entityIdRaw)
        {
            var entity = GlobalEntityManagerNativeBridge.ToEntity(entityIdRaw);
            if (EntityComponentStore.GetArchetypeOrNull(entity) != null)
                EntityComponentStore.GetStore(entity)->DestroyEntity(entity);
        }
    }
}
