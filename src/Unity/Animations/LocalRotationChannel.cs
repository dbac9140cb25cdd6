/*
 * Describes an animation channel that carries a quaternion rotation. Create hashes the path
 * straight into the channel's Id, with no binding lookup.
 */
using System;
using Unity.Collections;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// The rotation of the Local Space of the rig.
    /// </summary>
    [GenerateTestsForBurstCompatibilityAttribute]
    public struct LocalRotationChannel
        : IAnimationChannel<quaternion>
        , IEquatable<LocalRotationChannel>
    {
        public StringHash Id { get; set; }
        public quaternion DefaultValue { get; set; }

        /// <summary>
        /// Only Id takes part in equality, so differing default rotations don't make two channels
        /// unequal.
        /// </summary>
        public bool Equals(LocalRotationChannel other) => Id.Equals(other.Id);

        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public static LocalRotationChannel Create(string path, quaternion defaultValue)
        {
            // Unlike the binding-based channels, this never fails. Any path string yields a
            // channel.
            return new LocalRotationChannel
            {
                Id = new StringHash(path),
                DefaultValue = defaultValue,
            };
        }
    }
}
