/*
 * Describes an animation channel that carries a float3 scale, identified by the hash of a path.
 */
using System;
using Unity.Collections;
using Unity.Mathematics;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibilityAttribute]
    public struct LocalScaleChannel
        : IAnimationChannel<float3>
        , IEquatable<LocalScaleChannel>
    {
        public StringHash Id { get; set; }
        public float3 DefaultValue { get; set; }

        /// <summary>
        /// Equality ignores DefaultValue and compares only the path hash.
        /// </summary>
        public bool Equals(LocalScaleChannel other) => Id.Equals(other.Id);

        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public static LocalScaleChannel Create(string path, float3 defaultValue)
        {
            // The Id is the path hash alone, so no type or attribute check happens here.
            return new LocalScaleChannel { Id = new StringHash(path), DefaultValue = defaultValue };
        }
    }
}
