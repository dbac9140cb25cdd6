/*
 * Native code calls these static methods to change or read entities directly, with no transaction.
 * Each call turns the 64-bit id into an Entity, asks EntityComponentStore.GetStore for the store
 * that owns it, and forwards the work to that store. Type ids become ComponentTypes in the same
 * way. Pointers from native code are read as the types each call expects, and results such as
 * buffers or object states are copied into caller memory rather than returned.
 */
using System;
using Unity.Entities.LowLevel.Unsafe;
using UnityEngine.Scripting;

namespace Unity.Entities
{
    /// <summary>
    /// Bridge bindings for entity operations outside any transaction: each acts on the entity in the
    /// world that has it. An entity id is the 64 bits of its EntityId; a type id is a TypeIndex.
    /// </summary>
    internal static unsafe class GlobalEntityManagerNativeBridge
    {
        /// <summary>
        /// The full 64 bits go to EntityId.FromULong unchanged, and GetEntity then maps that id to
        /// an Entity.
        /// </summary>
        internal static Entity ToEntity(ulong entityId)
            => UnityEngine.EntityId.FromULong(entityId).GetEntity();

        /// <summary>
        /// The uint is cast to int unchecked, so ids above int.MaxValue become negative TypeIndex
        /// values; for example, 0x80000000 gives int.MinValue.
        /// </summary>
        internal static ComponentType ToComponentType(uint typeId)
            => ComponentType.FromTypeIndex(new TypeIndex { Value = (int)typeId });

        /// <summary>
        /// The store is chosen per entity, so entities from different worlds can be passed to the
        /// same bridge method.
        /// </summary>
        static EntityComponentStore* StoreOf(Entity entity)
            => EntityComponentStore.GetStore(entity);

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void DestroyEntity(ulong entity)
            => StoreOf(ToEntity(entity))->DestroyEntity(ToEntity(entity));

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static bool AddComponent(ulong entity, uint typeId)
            => StoreOf(ToEntity(entity))->AddComponent(ToEntity(entity), ToComponentType(typeId));

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static bool RemoveComponent(ulong entity, uint typeId)
            => StoreOf(ToEntity(entity))->RemoveComponent(ToEntity(entity), ToComponentType(typeId));

        /// <summary>
        /// types points at count type ids; the ones the entity has already are skipped.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void AddComponents(ulong entity, IntPtr types, int count)
        {
            // Each id goes through AddComponent on its own and its bool result is dropped. A count
            // of zero or less does nothing, and types must hold at least count readable uint
            // values.
            for (var i = 0; i < count; i++)
                AddComponent(entity, ((uint*)types)[i]);
        }

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void RemoveComponents(ulong entity, IntPtr types, int count)
        {
            // Uses the same per-id loop as AddComponents, and RemoveComponent's results are
            // dropped the same way.
            for (var i = 0; i < count; i++)
                RemoveComponent(entity, ((uint*)types)[i]);
        }

        /// <summary>
        /// Returns the store's chunk component pointer cast to IntPtr; the RW variant below makes
        /// the same call with the same arguments.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static IntPtr GetChunkComponentDataPtrRO(ulong entity, uint typeId)
            => (IntPtr)StoreOf(ToEntity(entity))->GetChunkComponentDataPtr(ToEntity(entity), ToComponentType(typeId));

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static IntPtr GetChunkComponentDataPtrRW(ulong entity, uint typeId)
            => (IntPtr)StoreOf(ToEntity(entity))->GetChunkComponentDataPtr(ToEntity(entity), ToComponentType(typeId));

        /// <summary>
        /// The buffer is written into memory the caller provides, as ExclusiveEntityTransactionNativeBridge.GetBuffer does.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void GetBufferRO(ulong entity, uint typeId, IntPtr buffer)
            => *(UnsafeUntypedDynamicBuffer*)buffer = StoreOf(ToEntity(entity))->GetBuffer(ToEntity(entity), ToComponentType(typeId), true);

        /// <summary>
        /// Passes false where GetBufferRO passes true; the buffer is again written into caller
        /// memory.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void GetBufferRW(ulong entity, uint typeId, IntPtr buffer)
            => *(UnsafeUntypedDynamicBuffer*)buffer = StoreOf(ToEntity(entity))->GetBuffer(ToEntity(entity), ToComponentType(typeId), false);

        /// <summary>
        /// Reads through GetComponentDataPtr and returns that pointer as an IntPtr.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static IntPtr GetSharedComponentPtrRO(ulong entity, uint typeId)
            => (IntPtr)StoreOf(ToEntity(entity))->GetComponentDataPtr(ToEntity(entity), ToComponentType(typeId));

        /// <summary>
        /// value points at one value of the shared component's type, which is copied.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void SetSharedComponent(ulong entity, uint typeId, IntPtr value)
            => StoreOf(ToEntity(entity))->SetComponentData(ToEntity(entity), ToComponentType(typeId), (void*)value);

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static bool IsComponentEnabled(ulong entity, uint typeId)
            => StoreOf(ToEntity(entity))->IsComponentEnabled(ToEntity(entity), ToComponentType(typeId));

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void SetComponentEnabled(ulong entity, uint typeId, bool value)
            => StoreOf(ToEntity(entity))->SetComponentEnabled(ToEntity(entity), ToComponentType(typeId), value);

        /// <summary>
        /// state must point at writable memory sized for one ComponentObjectState; the store's
        /// value is copied into it.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void GetComponentObjectState(ulong entity, uint typeId, IntPtr state)
            => *(ComponentObjectState*)state = StoreOf(ToEntity(entity))->GetComponentObjectState(ToEntity(entity), ToComponentType(typeId));

        /// <summary>
        /// The dereference copies the caller's ComponentObjectState by value before the store
        /// receives it.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void SetComponentObjectState(ulong entity, uint typeId, IntPtr state)
            => StoreOf(ToEntity(entity))->SetComponentObjectState(ToEntity(entity), ToComponentType(typeId), *(ComponentObjectState*)state);

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static bool HasComponentObjectState(ulong entity, uint typeId)
            => StoreOf(ToEntity(entity))->HasComponentObjectState(ToEntity(entity), ToComponentType(typeId));
    }
}
