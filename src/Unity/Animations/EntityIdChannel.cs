/*
 * Describes an animation channel that carries an EntityId value and is identified by a hash.
 * Create builds that hash from a generic binding for a path, type and attribute name.
 */
using System;
using Unity.Collections;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibilityAttribute]
    public struct EntityIdChannel
        : IAnimationChannel<EntityId>
        , IEquatable<EntityIdChannel>
    {
        public StringHash Id { get; set; }
        public EntityId DefaultValue { get; set; }

        /// <summary>
        /// Only Id is compared, so two channels for the same binding but with different default
        /// values count as equal.
        /// </summary>
        public bool Equals(EntityIdChannel other) => Id.Equals(other.Id);

        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public static EntityIdChannel Create(string path, Type type, string attributeName, EntityId defaultValue)
        {
            GenericBinding binding = default;

            // This passes true as the fourth argument, where the float and int channels pass
            // false.
            if (!GenericBindingUtility.CreateGenericBinding(path, type, attributeName, true, ref binding))
            {
                // On failure the result is a default channel with a default Id, so callers can
                // only detect the failure by checking Id.
                return default;
            }

            return new EntityIdChannel { Id = binding, DefaultValue = defaultValue };
        }
    }
}
