/*
 * Describes an animation channel that carries a float3 translation, identified by the hash of a
 * path.
 */
using System;
using Unity.Collections;
using Unity.Mathematics;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibilityAttribute]
    public struct LocalTranslationChannel
        : IAnimationChannel<float3>
        , IEquatable<LocalTranslationChannel>
    {
        public StringHash Id { get; set; }
        public float3 DefaultValue { get; set; }

        /// <summary>
        /// Equality compares only Id, so the default translation does not affect it.
        /// </summary>
        public bool Equals(LocalTranslationChannel other) => Id.Equals(other.Id);

        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public static LocalTranslationChannel Create(string path, float3 defaultValue)
        {
            // Because the Id is just the path hash, channels with the same path are always equal.
            return new LocalTranslationChannel { Id = new StringHash(path), DefaultValue = defaultValue };
        }
    }
}
