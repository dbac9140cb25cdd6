using Unity.Entities;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    /// <summary>
    /// Extension methods for UnityEngine.Avatar.
    /// </summary>
    public static class AvatarExtensions
    {
        /// <summary>
        /// Retrieves a blob asset reference for an <see cref="Avatar"/>. The blob asset of an avatar is
        /// particularly useful for reuse since it can be shared between multiple game objects.
        /// </summary>
        /// <remarks>
        /// Returns a default reference when the avatar is null.
        /// </remarks>
        public static BlobObjectReference<RigDefinition> ToRigReference(this Avatar avatar)
        {
            // Unity's overloaded != also treats a destroyed avatar as null, giving a default
            // reference.
            return avatar != null ? avatar.AcquireReference<RigDefinition>(BlobAssetType.Definition) : default;
        }
    }
}
