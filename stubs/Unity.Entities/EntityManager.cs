// Stand-in for the engine's entities package: Unity.Entities.EntityManager (component data kept per entity and type).
using System;
using System.Collections.Generic;

namespace Unity.Entities
{
    public unsafe partial struct EntityManager
    {
        /// <summary>
        /// Static, so every world's EntityManager shares this one store here, while the entities
        /// package keeps component data per world.
        /// </summary>
        static readonly Dictionary<(Entity, Type), object> s_ComponentData = new Dictionary<(Entity, Type), object>();

        public void SetComponentData<T>(Entity entity, T componentData) => s_ComponentData[(entity, typeof(T))] = componentData;

        public T GetComponentData<T>(Entity entity)
        {
            if (!s_ComponentData.TryGetValue((entity, typeof(T)), out var data))
                throw new ArgumentException($"The entity does not have a component of type {typeof(T)}.");
            return (T)data;
        }
    }
}
