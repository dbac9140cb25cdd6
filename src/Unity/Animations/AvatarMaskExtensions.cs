using Unity.Collections;
using Unity.Entities;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    /// <summary>
    /// Provides blob asset get/set extensions for <see cref="AvatarMask"/>.
    /// </summary>
    public static class AvatarMaskExtensions
    {
        /// <summary>
        /// Accesses the weight mask for the given avatar mask.
        /// </summary>
        /// <param name="mask">The baked avatar mask</param>
        /// <returns>The animation weight mask</returns>
        public static BlobObjectReference<WeightMask> ToWeightMaskReference(this AvatarMask mask)
        {
            if (mask == null)
                return default;

            // Version 1 is the version AvatarMaskBaking stores, so an unbaked or differently
            // versioned mask gives an invalid reference.
            return mask.AcquireReference<WeightMask>(1);
        }

        /// <summary>
        /// Converts an avatar mask to a weight mask sampler.
        /// </summary>
        /// <param name="mask">The baked avatar mask</param>
        /// <param name="rig">The rig definition on which to apply the mask</param>
        /// <param name="allocator">The allocator that is used to allocate blob assets</param>
        /// <returns>The weight mask sampler</returns>
        public static WeightMaskSampler ToWeightMaskSampler(this AvatarMask mask, BlobAssetReference<RigDefinition> rig, Allocator allocator)
        {
            // Both a null mask and an uncreated rig produce an empty sampler instead of throwing.
            if (mask == null || !rig.IsCreated)
                return new WeightMaskSampler();

            var weightMask = mask.ToWeightMaskReference();
            // The acquired reference is released on every path out of this block, including the
            // early return below.
            using (weightMask)
            {
                if (!weightMask.IsValid)
                    return new WeightMaskSampler();

                return weightMask.AsBlobAssetReference().ToWeightMaskSampler(rig, allocator);
            }
        }
    }
}
