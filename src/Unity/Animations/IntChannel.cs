/*
 * Describes an animation channel that carries an int value, identified by a hash. Create derives
 * that hash from a generic binding built from a path, type and attribute name.
 */
using System;
using Unity.Collections;
using UnityEngine.Animations;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibilityAttribute]
    public struct IntChannel
        : IAnimationChannel<int>
        , IEquatable<IntChannel>
    {
        public StringHash Id { get; set; }
        public int DefaultValue { get; set; }

        /// <summary>
        /// Equality compares only Id and ignores DefaultValue.
        /// </summary>
        public bool Equals(IntChannel other) => Id.Equals(other.Id);

        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public static IntChannel Create(string path, Type type, string attributeName, int defaultValue)
        {
            GenericBinding binding = default;

            if (!GenericBindingUtility.CreateGenericBinding(path, type, attributeName, false, ref binding))
            {
                // If the binding can't be created, the result is a default channel, so its default
                // Id is the only sign of the failure.
                return default;
            }

            return new IntChannel { Id = binding, DefaultValue = defaultValue };
        }
    }
}
