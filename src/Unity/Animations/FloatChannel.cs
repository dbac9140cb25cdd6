/*
 * Describes an animation channel that carries a float value and is identified by a hash. Create
 * derives that hash from a generic binding for a path, type and attribute name.
 */
using System;
using Unity.Collections;
using UnityEngine.Animations;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibilityAttribute]
    public struct FloatChannel
        : IAnimationChannel<float>
        , IEquatable<FloatChannel>
    {
        public StringHash Id { get; set; }
        public float DefaultValue { get; set; }

        /// <summary>
        /// Equality ignores DefaultValue, so channels with the same Id match even when their
        /// defaults differ.
        /// </summary>
        public bool Equals(FloatChannel other) => Id.Equals(other.Id);

        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public static FloatChannel Create(string path, Type type, string attributeName, float defaultValue)
        {
            GenericBinding binding = default;

            if (!GenericBindingUtility.CreateGenericBinding(path, type, attributeName, false, ref binding))
            {
                // If the binding can't be created, the result is a default channel with a default
                // Id and a zero default value.
                return default;
            }

            return new FloatChannel { Id = binding, DefaultValue = defaultValue };
        }
    }
}
