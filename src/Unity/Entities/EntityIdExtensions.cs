/*
 * Turns an EntityId into an Entity by reinterpreting its bytes. A checked variant also reports
 * whether any component store holds an archetype for that entity.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Unity.Burst.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using UnityEngine;

namespace Unity.Entities
{
    [GenerateTestsForBurstCompatibility]
    public static class EntityIdExtensions
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Entity GetEntity(this EntityId entityId)
        {
            // UnsafeUtility.As reinterprets the same bytes as the other type, so EntityId and
            // Entity must keep identical layouts.
            return UnsafeUtility.As<EntityId, Entity>(ref entityId);
        }

        public static unsafe bool TryGetEntity(this EntityId entityId, out Entity entity)
        {
            entity = UnsafeUtility.As<EntityId, Entity>(ref entityId);
            // A null archetype means no store knows this entity; the out value is reset to
            // Entity.Null so the caller never gets the unchecked handle back.
            if (EntityComponentStore.GetArchetypeOrNull(entity) == null)
            {
                entity = Entity.Null;
                return false;
            }
            return true;
        }

        [Conditional("UNITY_DOTS_DEBUG"), Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static unsafe void CheckExists(Entity entity)
        {
            // Entity.Null is exempt, so only a non-null entity without an archetype throws; calls
            // to this method are removed unless UNITY_DOTS_DEBUG or
            // ENABLE_UNITY_COLLECTIONS_CHECKS is defined.
            if (Hint.Unlikely(entity != Entity.Null && EntityComponentStore.GetArchetypeOrNull(entity) == null))
                ThrowDoesNotExist(entity);
        }

        static void ThrowDoesNotExist(Entity entity)
        {
            throw new ArgumentException($"{entity} doesn't exist in any World.");
        }
    }
}
