namespace Unity.Animations
{
    using Unity.Collections;
    using Unity.Entities;
    using UnityEngine;

    /// <summary>
    /// Extension methods to convert from AnimationClip to Unity.Animations types.
    /// </summary>
    public static class AnimationClipExtensions
    {
        /// <summary>
        /// Acquires a reference to a Clip.
        /// </summary>
        /// <param name="clip">The clip to get a reference from.</param>
        /// <returns>The clip reference.</returns>
        public static BlobObjectReference<Clip> ToClipReference(this AnimationClip clip)
        {
            // A null or legacy clip gives a default reference instead of throwing. ToClipSampler
            // tests legacy first so that it can report it.
            if (clip == null || clip.legacy)
                return default;

            return clip.AcquireReference<Clip>(2);
        }

        /// <summary>
        /// Creates a clip sampler from an Unity.AnimationClip.
        /// </summary>
        /// <param name="clip">The source AnimationClip.</param>
        /// <param name="rig">A reference to the rig where the clip will be played.</param>
        /// <param name="allocator">The allocator used to allocate the streamed clip data.</param>
        /// <returns>The clip sampler.</returns>
        public static ClipSampler ToClipSampler(this AnimationClip clip, BlobAssetReference<RigDefinition> rig, Allocator allocator)
        {
            // This check comes before the null and rig test, so a legacy clip throws even when the
            // rig is not created.
            if (clip != null && clip.legacy)
                throw new System.InvalidOperationException($"The AnimationClip '{clip.name}' is a legacy clip, which can't be sampled. Clear AnimationClip.legacy to use the clip with Unity.Animations.");

            if (clip == null || !rig.IsCreated)
                return default;

            // Humanoid clips only log a warning and return a default sampler. Legacy clips throw
            // instead.
            if (clip.humanMotion)
            {
                Debug.LogWarning($"The AnimationClip '{clip.name}' is a Humanoid clip, which can't be sampled. Humanoid animation isn't supported by Unity.Animations.", clip);
                return default;
            }

            BlobObjectReference<Clip> clipRef = ToClipReference(clip);
            if (!clipRef.IsValid)
                return default;

            BlobAssetReference<ClipInstance> instance = ClipInstance.Create(rig, clip, allocator);

            // If the instance can't be created, the reference acquired above is released and a
            // default sampler is returned.
            if (!instance.IsCreated)
            {
                clipRef.Dispose();
                return default;
            }

            return new ClipSampler(clipRef, instance, allocator);
        }
    }
}
