/*
 * Connects native engine code to the managed Entities store. Native declarations register store
 * memory and check layouts. Bridge methods take raw pointers and ulong ids from native callers,
 * convert them to transactions, entities and component types, and run the managed operation,
 * writing struct results into memory the caller supplies. The game-object bridge registers
 * game-object component type ids with native code, hands pending component-list changes to native
 * sync and clears them, collects game-object entities from all worlds into a caller buffer, and
 * maps a component store back to its world's data access. Object state per entity-component pair
 * is a small flags struct keyed by entity and type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities.LowLevel.Unsafe;
using UnityEngine.Bindings;
using UnityEngine.Scripting;

namespace Unity.Entities
{
    /// <summary>
    /// Extern functions implemented natively under the named FreeFunction symbols. They receive raw
    /// pointers, so callers must pass memory laid out as the native side expects.
    /// </summary>
    [NativeHeader("Modules/Entities/Public/EntityComponentStore.bindings.h")]
    internal static unsafe class EntityComponentStoreBindings
    {
        /// <summary>
        /// Passes count ints starting at values and returns the native int result, so the pointer
        /// must cover count entries.
        /// </summary>
        [FreeFunction("EntityComponentStoreBindings::CheckManagedLayout", IsThreadSafe = true)]
        private static extern int CheckManagedLayout(int* values, int count);

        [FreeFunction("EntityComponentStoreBindings::RegisterChunkStore", IsThreadSafe = true)]
        private static extern void RegisterChunkStore(void* chunkStore);

        [FreeFunction("EntityComponentStoreBindings::RegisterPerChunkArray", IsThreadSafe = true)]
        private static extern void RegisterPerChunkArray(void* perChunkArray);

        [FreeFunction("EntityComponentStoreBindings::RegisterTypeInfos", IsThreadSafe = true)]
        private static extern void RegisterTypeInfos(void* sharedTypeInfos);
    }

    /// <summary>
    /// Object state flags we store per-entity-component pair
    /// (e.g. semantics of `hideFlags` in GameObject).
    /// </summary>
    [VisibleToOtherModules("UnityEngine.CoreModule")]
    internal struct ComponentObjectState
    {
        public int HideFlags;
        public byte TemporaryFlags;

        /// <summary>
        /// Default only when both flag fields are zero; any nonzero bit in either field makes the
        /// state non-default.
        /// </summary>
        public bool IsDefault => HideFlags == 0 && TemporaryFlags == 0;
    }

    /// <summary>
    /// Key that pairs one entity with one component type index. Two keys are equal only when both
    /// parts match.
    /// </summary>
    internal struct ComponentObjectStateKey : IEquatable<ComponentObjectStateKey>
    {
        public Entity Entity;
        public TypeIndex TypeIndex;
        public ComponentObjectStateKey(Entity entity, TypeIndex typeIndex)
        {
            Entity     = entity;
            TypeIndex = typeIndex;
        }

        public bool Equals(ComponentObjectStateKey other) => Entity == other.Entity && TypeIndex == other.TypeIndex;
        /// <summary>
        /// Because * binds tighter than ^, the entity hash is multiplied by 397 and then XORed with
        /// the type index value. For example, entity hash 2 and type value 5 give 794 ^ 5 = 799.
        /// </summary>
        public override int GetHashCode() => Entity.GetHashCode() * 397 ^ TypeIndex.Value;
    }

    // Bridge bindings for ExclusiveEntityTransaction methods.
    // Type/Entity resolution is done on the managed side.
    internal static unsafe partial class ExclusiveEntityTransactionNativeBridge
    {
        /// <summary>
        /// Reinterprets the native handle as a transaction pointer with no check, so the handle
        /// must point at a live ExclusiveEntityTransaction.
        /// </summary>
        private static ExclusiveEntityTransaction* ToTransaction(IntPtr transaction)
            => (ExclusiveEntityTransaction*)transaction;

        /// <summary>
        /// Id decoding is delegated to the global entity manager bridge so that both bridges turn
        /// ulong and uint ids into entities and component types the same way.
        /// </summary>
        private static Entity ToEntity(ulong entityId)
            => GlobalEntityManagerNativeBridge.ToEntity(entityId);

        private static ComponentType ToComponentType(uint typeId)
            => GlobalEntityManagerNativeBridge.ToComponentType(typeId);

        /// <summary>
        /// RequiredByNativeCode and DynamicDependency keep this method and its UnmanagedCallers
        /// proxy from being stripped, because only native code references them. The method returns
        /// the transaction's result for the attach.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_AttachGameObjectEntity_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static bool AttachGameObjectEntity(IntPtr transaction, ulong entity)
            => ToTransaction(transaction)->AttachGameObjectEntity(ToEntity(entity));

        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_AddComponent_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static void AddComponent(IntPtr transaction, ulong entity, uint typeId)
            => ToTransaction(transaction)->AddComponent(ToEntity(entity), ToComponentType(typeId));

        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_RemoveComponent_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static void RemoveComponent(IntPtr transaction, ulong entity, uint typeId)
            => ToTransaction(transaction)->RemoveComponent(ToEntity(entity), ToComponentType(typeId));

        /// <summary>
        /// The buffer is returned by writing it to the address in buffer. The native caller must
        /// provide room there for one UnsafeUntypedDynamicBuffer; isReadOnly passes straight
        /// through to the transaction.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_GetBuffer_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static void GetBuffer(IntPtr transaction, ulong entity, uint typeId, bool isReadOnly, IntPtr buffer)
            => *(UnsafeUntypedDynamicBuffer*)buffer = ToTransaction(transaction)->GetBuffer(
                   ToEntity(entity), ToComponentType(typeId), isReadOnly);

        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_IsComponentEnabled_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static bool IsComponentEnabled(IntPtr transaction, ulong entity, uint typeId)
            => ToTransaction(transaction)->IsComponentEnabled(ToEntity(entity), ToComponentType(typeId));

        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_SetComponentEnabled_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static void SetComponentEnabled(IntPtr transaction, ulong entity, uint typeId, bool value)
            => ToTransaction(transaction)->SetComponentEnabled(ToEntity(entity), ToComponentType(typeId), value);

        /// <summary>
        /// Uses the same out-pointer pattern as GetBuffer: the resulting state struct is copied
        /// into caller memory at state.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_GetComponentObjectState_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static void GetComponentObjectState(
            IntPtr transaction, ulong entity, uint typeId, IntPtr state)
            => *(ComponentObjectState*)state = ToTransaction(transaction)->GetComponentObjectState(
                   ToEntity(entity), ToComponentType(typeId));

        [RequiredByNativeCode(GenerateNativeLookup = false), DynamicDependency("Unity_Entities_ExclusiveEntityTransactionNativeBridge_HasComponentObjectState_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        internal static bool HasComponentObjectState(
            IntPtr transaction, ulong entity, uint typeId)
            => ToTransaction(transaction)->HasComponentObjectState(
                   ToEntity(entity), ToComponentType(typeId));
    }

    [VisibleToOtherModules("UnityEngine.CoreModule")]
    [NativeHeader("Modules/Entities/Public/GameObjectDataComponentBindings.bindings.h")]
    [NativeHeader("Modules/Entities/Public/GameObjectEntityTypes.h")]
    internal static unsafe partial class GameObjectComponentStoreBridge
    {
        /// <summary>
        /// Number of game-object component types written by GetGameObjectEntityTypes. The native
        /// list gets one extra slot for Simulate.
        /// </summary>
        internal const int k_GameObjectEntityTypeCount = 3;

        [FreeFunction("GameObjectEntityTypes::Set", ThrowsException = true)]
        static partial void SetGameObjectEntityTypes(uint* typeIds, int count);

        [FreeFunction("GameObjectDataComponentBindings::SyncGameObjects", ThrowsException = true)]
        static partial void SyncGameObjects(UnityEngine.EntityId* owners, int count);

        /// <summary>
        /// Sends the game-object ids recorded on the store to native sync, reading the list
        /// elements as EntityId. It then clears the list so the next call sends only later changes;
        /// clearing first would send nothing.
        /// </summary>
        internal static void SyncComponentLists(EntityComponentStore* store)
        {
            ref var list = ref store->m_GameObjectComponentListChanges;
            SyncGameObjects((UnityEngine.EntityId*)list.Ptr, list.Length);
            list.Clear();
        }

        /// <summary>
        /// Writes exactly k_GameObjectEntityTypeCount entries in a fixed order, so types must point
        /// at that many slots.
        /// </summary>
        internal static void GetGameObjectEntityTypes(ComponentType* types)
        {
            types[0] = ComponentType.FromTypeIndex(TypeManager.GetTypeIndex<IsGameObject>());
            types[1] = ComponentType.FromTypeIndex(TypeManager.GetTypeIndex<TransformRef>());
            types[2] = ComponentType.FromTypeIndex(TypeManager.GetTypeIndex<HasHierarchy>());
        }

        internal static void RegisterGameObjectEntityTypes()
        {
            var types = stackalloc ComponentType[k_GameObjectEntityTypeCount];
            GetGameObjectEntityTypes(types);

            // The extra slot puts Simulate's index after the three game-object types. Native code
            // receives 4 ids in the order IsGameObject, TransformRef, HasHierarchy, Simulate.
            var typeIds = stackalloc uint[k_GameObjectEntityTypeCount + 1];
            for (var i = 0; i < k_GameObjectEntityTypeCount; ++i)
            {
                // Only the Index part of each TypeIndex is sent, narrowed to uint.
                typeIds[i] = (uint)types[i].TypeIndex.Index;
            }

            typeIds[k_GameObjectEntityTypeCount] = (uint)TypeManager.GetTypeIndex<Simulate>().Index;

            SetGameObjectEntityTypes(typeIds, k_GameObjectEntityTypeCount + 1);
        }

        [RequiredByNativeCode, DynamicDependency("Unity_Entities_GameObjectComponentStoreBridge_GetGameObjectEntities_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_EntitiesModule_ProxyFunctionPointers))]
        private static int GetGameObjectEntities(ulong* entities, int capacity)
        {
            int count = 0;
            foreach (var world in World.s_AllWorlds)
            {
                var entityManagerStore = world.EntityManager.GetCheckedEntityDataAccess()->EntityComponentStore;
                for (int archetypeIndex = 0, archetypeCount = entityManagerStore->m_Archetypes.Length; archetypeIndex < archetypeCount; ++archetypeIndex)
                {
                    var archetype = (Archetype*)entityManagerStore->m_Archetypes.Ptr[archetypeIndex];
                    if (archetype->HasGameObjectEntities)
                    {
                        for (int chunkIndex = 0, chunkCount = archetype->Chunks.Count; chunkIndex < chunkCount; ++chunkIndex)
                        {
                            var chunk = archetype->Chunks[chunkIndex];
                            // Clamps each copy to the space left, and Max keeps it non-negative
                            // once count passes capacity. For example, with capacity 10 and chunks
                            // of 6 and 7, the method copies 6 and then 4, and returns 13.
                            var copyCount = Math.Min(chunk.Count, Math.Max(capacity - count, 0));
                            // Copies copyCount 8-byte values from the start of the chunk's buffer
                            // into the next free output slots.
                            UnsafeUtility.MemCpy((void*)(entities + count), (void*)chunk.Buffer, copyCount * sizeof(ulong));
                            // Adds the full chunk count, not copyCount, so the return value is the
                            // true total even when the output was truncated.
                            count += chunk.Count;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// The default world is tried first because it is the most likely owner; every world is
        /// scanned only if it does not match.
        /// </summary>
        static EntityDataAccess* FindEntityDataAccess(EntityComponentStore* store)
        {
            var world = World.DefaultGameObjectInjectionWorld;

            // Fastest: match by store pointer on the default world.
            if (world != null && world.IsCreated)
            {
                var access = world.EntityManager.GetCheckedEntityDataAccess();
                if (access->EntityComponentStore == store)
                    return access;
            }

            // Fallback: enumerate all worlds and match by store pointer.
            foreach (var w in World.s_AllWorlds)
            {
                var access = w.EntityManager.GetCheckedEntityDataAccess();
                if (access->EntityComponentStore == store)
                    return access;
            }

            // Null means no world's data access uses this store, so callers must check for it.
            return null;
        }

        [VisibleToOtherModules("UnityEngine.CoreModule")]
        internal static void CheckGameObjectCreationAllowed()
        {
        }

        /// <summary>
        /// These proxies forward their arguments unchanged to the matching method and return its
        /// result, so all behaviour lives in the target method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Unity.Profiling.IgnoredByDeepProfiler]
        internal static void Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectCreated_UnmanagedCallers(ulong entityIdRaw, System.IntPtr world)
        {
            OnGameObjectCreated(entityIdRaw, world);
        }

        [Unity.Profiling.IgnoredByDeepProfiler, EditorBrowsable(EditorBrowsableState.Never)]
        internal static bool Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntityToWorld_UnmanagedCallers(System.IntPtr world, ulong entityIdRaw)
        {
            return AttachGameObjectEntityToWorld(world, entityIdRaw);
        }

        /// <summary>
        /// Keeps the contract of GetGameObjectEntities: the returned count may be larger than
        /// capacity.
        /// </summary>
        [Unity.Profiling.IgnoredByDeepProfiler, EditorBrowsable(EditorBrowsableState.Never)]
        internal static int Unity_Entities_GameObjectComponentStoreBridge_GetGameObjectEntities_UnmanagedCallers(ulong* entities, int capacity)
        {
            return GetGameObjectEntities(entities, capacity);
        }

        [EditorBrowsable(EditorBrowsableState.Never), Unity.Profiling.IgnoredByDeepProfiler]
        internal static unsafe void Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntities_UnmanagedCallers(System.IntPtr world, ulong* entities, int count)
        {
            AttachGameObjectEntities(world, entities, count);
        }

        [EditorBrowsable(EditorBrowsableState.Never), Unity.Profiling.IgnoredByDeepProfiler]
        internal static void Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectDestroyed_UnmanagedCallers(ulong entityIdRaw)
        {
            OnGameObjectDestroyed(entityIdRaw);
        }
    }
}
