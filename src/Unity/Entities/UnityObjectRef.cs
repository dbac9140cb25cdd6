using System;
using Unity.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Unity.Entities
{
    /// <summary>
    /// A Managed Object reference that unifies data and behavior to (potentially destroyed) Engine Objects in IJobEntity and
    /// SystemAPI.Query.
    /// </summary>
    [Serializable]
    public struct UnityObjectRef<T> : IEquatable<UnityObjectRef<T>> where T : Object
    {
        /// <summary>
        /// Convenience function to convert an Engine Object to a UnityObjectRef{T}.
        /// </summary>
        /// <param name="instance">The Engine Object to convert to a unity object ref.</param>
        /// <returns>The converted object of type T</returns>
        public static implicit operator UnityObjectRef<T>(T instance) =>
            FromEntityId(instance == null ? EntityId.None : instance.GetEntityId());

        /// <summary>
        /// Convenience function to convert an EntityId under the hood of the unity engine to a UnityObjectRef{T}.
        /// </summary>
        /// <param name="entityId">The entity id to create a UnityObjectRef</param>
        /// <returns>The converted object of type T</returns>
        public static UnityObjectRef<T> FromEntityId(EntityId entityId) => new UnityObjectRef<T> {Id = new UntypedUnityObjectRef {entityId = entityId}};

        /// <summary>
        /// Convenience function to convert a UnityObjectRef{T} to an Engine Object.
        /// </summary>
        /// <param name="unityObjectRef">The unity object ref to convert</param>
        /// <returns>The converted object of type T</returns>
        public static implicit operator T(UnityObjectRef<T> unityObjectRef)
        {
            // EntityId.None is what a null instance converts to, so it maps straight back to null
            // without a lookup.
            var entityId = unityObjectRef.Id.entityId;
            if(entityId == EntityId.None)
                return null;

            var ret = Object.GetManagedObject<T>(entityId);
            // The managed lookup comes first, and Resources.EntityIdToObject is the fallback. The
            // (object) cast skips UnityEngine.Object's overloaded ==, so a destroyed object still
            // held as a managed wrapper is returned as is rather than falling through.
            return (object)ret != null ? ret : (T)Resources.EntityIdToObject(entityId);
        }

        /// <summary>
        /// The EntityId of the Engine Object.
        /// </summary>
        public EntityId EntityId => Id.entityId;

        /// <summary>
        /// Sets/gets the Engine Object held by this struct.
        /// </summary>
        public T Value
        {
            [ExcludeFromBurstCompatTesting("Returns managed object")]
            get
            {
                // Goes through the implicit conversion to T, so every read repeats the lookup.
                // Nothing is cached.
                return this;
            }
            [ExcludeFromBurstCompatTesting("Sets managed object")]
            set
            {
                // Goes through the implicit conversion from T, which replaces the whole struct.
                // Assigning null stores EntityId.None.
                this = value;
            }
        }

        /// <inheritdoc/>
        public bool Equals(UnityObjectRef<T> other) => Id.entityId == other.Id.entityId;

        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is UnityObjectRef<T> other && Equals(other);

        /// <summary>
        /// Conversion operator to bool to check for validity.
        /// </summary>
        /// <param name="obj">A <see cref="UnityObjectRef{T}"/>.</param>
        /// <returns>True if the `UnityObectRef` is valid (that is, references a UnityEngine.Object that still exists), false otherwise.</returns>
        public static implicit operator bool(UnityObjectRef<T> obj) => obj.IsValid();

        /// <inheritdoc/>
        public override int GetHashCode() => Id.entityId.GetHashCode();

        /// <summary>
        /// Checks if the Engine Object held in this structure is alive.
        /// </summary>
        /// <returns>True if Engine Object is active, false otherwise</returns>
        public bool IsValid()
        {
            // An id other than None can still be invalid once its object is destroyed. Equality
            // ignores this, so two refs to the same destroyed object still compare equal.
            return Resources.EntityIdIsValid(Id.entityId);
        }

        /// <summary>
        /// Equality comparison between this and another <see cref="UnityObjectRef{T}"/>.
        /// </summary>
        /// <param name="left">A <see cref="UnityObjectRef{T}"/>.</param>
        /// <param name="right">A <see cref="UnityObjectRef{T}"/>.</param>
        /// <returns>True if the objects are equal, false otherwise.</returns>
        public static bool operator ==(UnityObjectRef<T> left, UnityObjectRef<T> right) => left.Equals(right);

        /// <summary>
        /// Not equal comparison between this and another <see cref="UnityObjectRef{T}"/>.
        /// </summary>
        /// <param name="left">A <see cref="UnityObjectRef{T}"/>.</param>
        /// <param name="right">A <see cref="UnityObjectRef{T}"/>.</param>
        /// <returns>True if the objects are not equal, false otherwise.</returns>
        public static bool operator !=(UnityObjectRef<T> left, UnityObjectRef<T> right) => !left.Equals(right);

        /// <summary>
        /// This is the only field, so serialization, equality and hashing all depend on the stored
        /// EntityId alone.
        /// </summary>
        [SerializeField]
        internal UntypedUnityObjectRef Id;
    }
}
