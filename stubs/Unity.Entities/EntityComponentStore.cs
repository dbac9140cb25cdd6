// Stand-in for the engine's entities package: a world's entity store (EntityDataAccess,
// EntityComponentStore, Archetype and its chunks of entity ids), ComponentType, dynamic buffers and
// the exclusive transaction. Entity ids are global, as EntityIds are; each component value lives in
// its own zeroed block on the native heap, so a pointer handed out stays valid while the entity has
// the component.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities.LowLevel.Unsafe;

namespace Unity.Entities
{
    /// <summary>
    /// Each world keeps its entities in archetypes and chunks of entity ids. Where an entity sits,
    /// its component values, disabled flags, object states and chunk-component values all live in
    /// static tables shared by every world, keyed by entity or chunk. A world knows an entity is
    /// its own through the store pointer kept with its location. Moving an entity between worlds
    /// therefore changes only its chunk and leaves its values in place. A structural change swaps
    /// the chunk's last entity into the freed slot and appends the entity to the last chunk of the
    /// matching archetype.
    /// </summary>
    public unsafe struct EntityDataAccess
    {
        // First, so that a store's address is its access's address.
        EntityComponentStore m_EntityComponentStore;
        ComponentDependencyManager m_DependencyManager;
        public WorldUnmanaged m_WorldUnmanaged;
        public bool IsInExclusiveTransaction;

        public EntityComponentStore* EntityComponentStore => (EntityComponentStore*)Unsafe.AsPointer(ref m_EntityComponentStore);
        public ComponentDependencyManager* DependencyManager => (ComponentDependencyManager*)Unsafe.AsPointer(ref m_DependencyManager);

        public static EntityDataAccess* FromEntityComponentStore(EntityComponentStore* store) => (EntityDataAccess*)store;
    }

    public unsafe struct EntityComponentStore
    {
        public static int ArchetypeChunkAllocatorBudgetInBytes;

        /// <summary>
        /// A chunk here holds a fixed 2048 entity ids (16 KB over 8-byte entities), whatever the
        /// archetype. The entities package's 16 KB chunks hold the component data as well, so their
        /// capacity depends on the archetype's sizes.
        /// </summary>
        const int k_ChunkCapacity = 16 * 1024 / 8;

        public UnsafeList<IntPtr> m_Archetypes;
        public UnsafeList<UnityEngine.EntityId> m_GameObjectComponentListChanges;

        struct Location
        {
            public EntityComponentStore* Store;
            public Chunk* Chunk;
            public int IndexInChunk;
        }

        static readonly Dictionary<Entity, Location> s_Locations = new Dictionary<Entity, Location>();
        static readonly Dictionary<(Entity, int), IntPtr> s_Values = new Dictionary<(Entity, int), IntPtr>();
        static readonly Dictionary<(IntPtr, int), IntPtr> s_ChunkValues = new Dictionary<(IntPtr, int), IntPtr>();
        static readonly HashSet<(Entity, int)> s_Disabled = new HashSet<(Entity, int)>();
        static readonly Dictionary<ComponentObjectStateKey, ComponentObjectState> s_ObjectStates = new Dictionary<ComponentObjectStateKey, ComponentObjectState>();

        EntityComponentStore* Self => (EntityComponentStore*)Unsafe.AsPointer(ref this);

        internal void Create()
        {
            m_Archetypes = new UnsafeList<IntPtr>(4, Allocator.Persistent);
            m_GameObjectComponentListChanges = new UnsafeList<UnityEngine.EntityId>(4, Allocator.Persistent);
        }

        internal void Destroy()
        {
            DestroyAllEntities();
            for (var i = 0; i < m_Archetypes.Length; i++)
            {
                var archetype = (Archetype*)m_Archetypes[i];
                archetype->Chunks.m_Chunks.Dispose();
                UnsafeUtility.Free(archetype->Types, Allocator.Persistent);
                UnsafeUtility.Free(archetype, Allocator.Persistent);
            }
            m_Archetypes.Dispose();
            m_GameObjectComponentListChanges.Dispose();
        }

        bool TryGetLastEntity(out Entity entity)
        {
            for (var i = m_Archetypes.Length - 1; i >= 0; i--)
            {
                var chunks = ((Archetype*)m_Archetypes[i])->Chunks;
                if (chunks.Count > 0)
                {
                    var chunk = chunks[chunks.Count - 1];
                    entity = chunk.Buffer[chunk.Count - 1];
                    return true;
                }
            }
            entity = default;
            return false;
        }

        internal void DestroyAllEntities()
        {
            while (TryGetLastEntity(out var entity))
                DestroyEntity(entity);
        }

        /// <summary>
        /// Entities keep their ids when moved here. The entities package gives moved entities new
        /// ids in the destination world.
        /// </summary>
        internal void MoveEntitiesFrom(EntityComponentStore* source)
        {
            while (source->TryGetLastEntity(out var entity))
                MoveEntity(entity);
        }

        public static Archetype* GetArchetypeOrNull(Entity entity) => s_Locations.TryGetValue(entity, out var location) ? location.Chunk->Archetype : null;

        /// <summary>The store of the world that has the entity.</summary>
        internal static EntityComponentStore* GetStore(Entity entity)
        {
            if (!s_Locations.TryGetValue(entity, out var location))
                throw new ArgumentException($"Entity({entity.Index}:{entity.Version}) doesn't exist in any World.");
            return location.Store;
        }

        internal int EntityCount
        {
            get
            {
                var count = 0;
                for (var i = 0; i < m_Archetypes.Length; i++)
                    for (var c = 0; c < ((Archetype*)m_Archetypes[i])->Chunks.Count; c++)
                        count += ((Archetype*)m_Archetypes[i])->Chunks[c].Count;
                return count;
            }
        }

        internal bool Exists(Entity entity) => s_Locations.TryGetValue(entity, out var location) && location.Store == Self;

        Archetype* GetArchetype(Entity entity)
        {
            if (!Exists(entity))
                throw new ArgumentException($"Entity({entity.Index}:{entity.Version}) doesn't exist in this World.");
            return s_Locations[entity].Chunk->Archetype;
        }

        Archetype* GetOrCreateArchetype(List<TypeIndex> types)
        {
            types.Sort((a, b) => a.Value.CompareTo(b.Value));
            for (var i = 0; i < m_Archetypes.Length; i++)
            {
                var existing = (Archetype*)m_Archetypes[i];
                if (new ReadOnlySpan<TypeIndex>(existing->Types, existing->TypesCount).SequenceEqual(types.ToArray()))
                    return existing;
            }
            var archetype = (Archetype*)UnsafeUtility.Malloc(sizeof(Archetype), 16, Allocator.Persistent);
            UnsafeUtility.MemClear(archetype, sizeof(Archetype));
            archetype->TypesCount = types.Count;
            archetype->Types = (TypeIndex*)UnsafeUtility.Malloc(Math.Max(types.Count, 1) * sizeof(TypeIndex), 4, Allocator.Persistent);
            types.ToArray().CopyTo(new Span<TypeIndex>(archetype->Types, types.Count));
            archetype->Chunks.m_Chunks = new UnsafeList<IntPtr>(1, Allocator.Persistent);
            archetype->HasGameObjectEntities = archetype->Has(TypeManager.GetTypeIndex<GameObjectComponentStoreBridge.IsGameObject>());
            m_Archetypes.Add((IntPtr)archetype);
            return archetype;
        }

        void AddToChunk(Entity entity, Archetype* archetype)
        {
            ref var chunks = ref archetype->Chunks.m_Chunks;
            var chunk = chunks.Length > 0 ? (Chunk*)chunks[chunks.Length - 1] : null;
            if (chunk == null || chunk->Count == k_ChunkCapacity)
            {
                chunk = (Chunk*)UnsafeUtility.Malloc(sizeof(Chunk) + k_ChunkCapacity * sizeof(Entity), 16, Allocator.Persistent);
                *chunk = new Chunk { Archetype = archetype };
                chunks.Add((IntPtr)chunk);
            }
            chunk->Entities[chunk->Count] = entity;
            s_Locations[entity] = new Location { Store = Self, Chunk = chunk, IndexInChunk = chunk->Count++ };
        }

        /// <summary>The chunk's last entity takes the slot; an emptied chunk is freed.</summary>
        static void RemoveFromChunk(Entity entity)
        {
            var location = s_Locations[entity];
            var chunk = location.Chunk;
            var last = chunk->Entities[--chunk->Count];
            if (last != entity)
            {
                chunk->Entities[location.IndexInChunk] = last;
                s_Locations[last] = new Location { Store = location.Store, Chunk = chunk, IndexInChunk = location.IndexInChunk };
            }
            s_Locations.Remove(entity);
            if (chunk->Count == 0)
            {
                ref var chunks = ref chunk->Archetype->Chunks.m_Chunks;
                for (var i = 0; i < chunks.Length; i++)
                    if (chunks[i] == (IntPtr)chunk)
                        chunks.RemoveAt(i);
                UnsafeUtility.Free(chunk, Allocator.Persistent);
            }
        }

        static List<TypeIndex> TypesOf(Archetype* archetype) => new List<TypeIndex>(new ReadOnlySpan<TypeIndex>(archetype->Types, archetype->TypesCount).ToArray());

        static IntPtr AllocValue(TypeIndex type)
        {
            // A buffer gets only its zeroed header: a null pointer, with length and capacity 0.
            // The entities package keeps an internal capacity of elements right after the header.
            var size = Math.Max(TypeManager.IsBuffer(type) ? sizeof(BufferHeader) : TypeManager.GetSize(type), 1);
            var value = UnsafeUtility.Malloc(size, 16, Allocator.Persistent);
            UnsafeUtility.MemClear(value, size);
            return (IntPtr)value;
        }

        static void FreeValue(Entity entity, TypeIndex type)
        {
            if (s_Values.Remove((entity, type.Value), out var value))
            {
                if (TypeManager.IsBuffer(type))
                    UnsafeUtility.Free(((BufferHeader*)value)->Pointer, Allocator.Persistent);
                UnsafeUtility.Free((void*)value, Allocator.Persistent);
            }
            s_Disabled.Remove((entity, type.Value));
            s_ObjectStates.Remove(new ComponentObjectStateKey(entity, type));
        }

        internal void CreateEntity(Entity entity, List<TypeIndex> types)
        {
            AddToChunk(entity, GetOrCreateArchetype(types));
            foreach (var type in types)
                s_Values[(entity, type.Value)] = AllocValue(type);
        }

        internal void DestroyEntity(Entity entity)
        {
            var archetype = GetArchetype(entity);
            for (var i = 0; i < archetype->TypesCount; i++)
                FreeValue(entity, archetype->Types[i]);
            RemoveFromChunk(entity);
        }

        /// <summary>Moves an entity of another world, with its values, into this one.</summary>
        internal void MoveEntity(Entity entity)
        {
            var types = TypesOf(GetArchetypeOrNull(entity));
            RemoveFromChunk(entity);
            AddToChunk(entity, GetOrCreateArchetype(types));
        }

        /// <summary>
        /// Makes the entity one of this world with at least the given types: moved here, with its
        /// values, from the world that has it, or created. False if this world has it already.
        /// </summary>
        internal bool Attach(Entity entity, ComponentType* types, int count)
        {
            if (Exists(entity))
                return false;
            var typeIndices = new List<TypeIndex>();
            for (var i = 0; i < count; i++)
                typeIndices.Add(types[i].TypeIndex);
            if (GetArchetypeOrNull(entity) == null)
            {
                CreateEntity(entity, typeIndices);
                return true;
            }
            MoveEntity(entity);
            foreach (var type in typeIndices)
                AddComponent(entity, ComponentType.FromTypeIndex(type));
            return true;
        }

        internal bool HasComponent(Entity entity, ComponentType type) => GetArchetype(entity)->Has(type.TypeIndex);

        /// <summary>A game-object entity's changed component list is queued for the engine.</summary>
        void OnComponentListChanged(Entity entity)
        {
            if (GetArchetype(entity)->HasGameObjectEntities)
                m_GameObjectComponentListChanges.Add(UnsafeUtility.As<Entity, UnityEngine.EntityId>(ref entity));
        }

        internal bool AddComponent(Entity entity, ComponentType type)
        {
            var archetype = GetArchetype(entity);
            if (archetype->Has(type.TypeIndex))
                return false;
            var types = TypesOf(archetype);
            types.Add(type.TypeIndex);
            RemoveFromChunk(entity);
            AddToChunk(entity, GetOrCreateArchetype(types));
            s_Values[(entity, type.TypeIndex.Value)] = AllocValue(type.TypeIndex);
            OnComponentListChanged(entity);
            return true;
        }

        internal bool RemoveComponent(Entity entity, ComponentType type)
        {
            var archetype = GetArchetype(entity);
            if (!archetype->Has(type.TypeIndex))
                return false;
            var types = TypesOf(archetype);
            types.Remove(type.TypeIndex);
            RemoveFromChunk(entity);
            AddToChunk(entity, GetOrCreateArchetype(types));
            FreeValue(entity, type.TypeIndex);
            OnComponentListChanged(entity);
            return true;
        }

        void* GetValue(Entity entity, ComponentType type)
        {
            if (!HasComponent(entity, type))
                throw new ArgumentException($"Entity({entity.Index}:{entity.Version}) does not have a component of type {TypeManager.GetType(type.TypeIndex)}.");
            return (void*)s_Values[(entity, type.TypeIndex.Value)];
        }

        internal bool IsComponentEnabled(Entity entity, ComponentType type) => GetValue(entity, type) != null && !s_Disabled.Contains((entity, type.TypeIndex.Value));

        internal void SetComponentEnabled(Entity entity, ComponentType type, bool value)
        {
            GetValue(entity, type);
            if (value)
                s_Disabled.Remove((entity, type.TypeIndex.Value));
            else
                s_Disabled.Add((entity, type.TypeIndex.Value));
        }

        /// <summary>
        /// isReadOnly is ignored here. The entities package bumps the chunk's change version when a
        /// buffer is taken for writing.
        /// </summary>
        internal UnsafeUntypedDynamicBuffer GetBuffer(Entity entity, ComponentType type, bool isReadOnly)
            => new UnsafeUntypedDynamicBuffer((BufferHeader*)GetValue(entity, type), TypeManager.GetSize(type.TypeIndex));

        internal void* GetComponentDataPtr(Entity entity, ComponentType type) => GetValue(entity, type);

        internal void SetComponentData(Entity entity, ComponentType type, void* data)
            => UnsafeUtility.MemCpy(GetValue(entity, type), data, TypeManager.GetSize(type.TypeIndex));

        /// <summary>A chunk component: one value for the chunk that holds the entity.</summary>
        internal void* GetChunkComponentDataPtr(Entity entity, ComponentType type)
        {
            GetArchetype(entity);
            var key = ((IntPtr)s_Locations[entity].Chunk, type.TypeIndex.Value);
            if (!s_ChunkValues.TryGetValue(key, out var value))
                s_ChunkValues[key] = value = AllocValue(type.TypeIndex);
            return (void*)value;
        }

        internal ComponentObjectState GetComponentObjectState(Entity entity, ComponentType type)
        {
            GetValue(entity, type);
            return s_ObjectStates.TryGetValue(new ComponentObjectStateKey(entity, type.TypeIndex), out var state) ? state : default;
        }

        /// <summary>A default state is not kept.</summary>
        internal void SetComponentObjectState(Entity entity, ComponentType type, ComponentObjectState state)
        {
            GetValue(entity, type);
            var key = new ComponentObjectStateKey(entity, type.TypeIndex);
            if (state.IsDefault)
                s_ObjectStates.Remove(key);
            else
                s_ObjectStates[key] = state;
        }

        internal bool HasComponentObjectState(Entity entity, ComponentType type)
        {
            GetValue(entity, type);
            return s_ObjectStates.ContainsKey(new ComponentObjectStateKey(entity, type.TypeIndex));
        }
    }

    public unsafe struct Archetype
    {
        internal TypeIndex* Types;
        internal int TypesCount;
        public bool HasGameObjectEntities;
        public ArchetypeChunkList Chunks;

        internal bool Has(TypeIndex type) => new ReadOnlySpan<TypeIndex>(Types, TypesCount).Contains(type);
    }

    public unsafe struct ArchetypeChunkList
    {
        internal UnsafeList<IntPtr> m_Chunks;

        public int Count => m_Chunks.Length;

        public ArchetypeChunk this[int index] => new ArchetypeChunk((Chunk*)m_Chunks[index]);
    }

    /// <summary>A chunk: its header, then the ids of its entities.</summary>
    public unsafe struct Chunk
    {
        public Archetype* Archetype;
        public int Count;

        public Entity* Entities => (Entity*)((byte*)Unsafe.AsPointer(ref this) + sizeof(Chunk));
    }

    public unsafe readonly struct ArchetypeChunk
    {
        readonly Chunk* m_Chunk;

        internal ArchetypeChunk(Chunk* chunk) { m_Chunk = chunk; }

        public int Count => m_Chunk->Count;
        public Entity* Buffer => m_Chunk->Entities;
    }

    public struct ComponentType
    {
        public TypeIndex TypeIndex;

        public static ComponentType FromTypeIndex(TypeIndex typeIndex) => new ComponentType { TypeIndex = typeIndex };
    }

    public unsafe struct ExclusiveEntityTransaction
    {
        readonly EntityDataAccess* m_Access;

        internal ExclusiveEntityTransaction(EntityDataAccess* access) { m_Access = access; }

        EntityComponentStore* Store => m_Access->EntityComponentStore;

        public void AddComponent(Entity entity, ComponentType type) => Store->AddComponent(entity, type);
        public void RemoveComponent(Entity entity, ComponentType type) => Store->RemoveComponent(entity, type);
        public UnsafeUntypedDynamicBuffer GetBuffer(Entity entity, ComponentType type, bool isReadOnly) => Store->GetBuffer(entity, type, isReadOnly);
        public bool IsComponentEnabled(Entity entity, ComponentType type) => Store->IsComponentEnabled(entity, type);
        public void SetComponentEnabled(Entity entity, ComponentType type, bool value) => Store->SetComponentEnabled(entity, type, value);
        internal ComponentObjectState GetComponentObjectState(Entity entity, ComponentType type) => Store->GetComponentObjectState(entity, type);
        internal void SetComponentObjectState(Entity entity, ComponentType type, ComponentObjectState state) => Store->SetComponentObjectState(entity, type, state);
        internal bool HasComponentObjectState(Entity entity, ComponentType type) => Store->HasComponentObjectState(entity, type);

        public bool AttachGameObjectEntity(Entity entity)
        {
            var types = stackalloc ComponentType[GameObjectComponentStoreBridge.k_GameObjectEntityTypeCount];
            GameObjectComponentStoreBridge.GetGameObjectEntityTypes(types);
            return Store->Attach(entity, types, GameObjectComponentStoreBridge.k_GameObjectEntityTypeCount);
        }
    }

    public static class GlobalEntityManager
    {
        public static void EndExclusiveEntityTransaction(WorldUnmanaged world) => world.EntityManager.EndExclusiveEntityTransaction();
    }
}

namespace Unity.Entities.LowLevel.Unsafe
{
    public unsafe struct BufferHeader
    {
        public byte* Pointer;
        public int Length;
        public int Capacity;
    }

    public unsafe struct UnsafeUntypedDynamicBuffer
    {
        internal BufferHeader* m_Header;
        internal int m_ElementSize;

        internal UnsafeUntypedDynamicBuffer(BufferHeader* header, int elementSize)
        {
            m_Header = header;
            m_ElementSize = elementSize;
        }

        public int Length => m_Header->Length;
    }
}
