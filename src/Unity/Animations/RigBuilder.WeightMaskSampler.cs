using System;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;

namespace Unity.Animations
{
    /// <summary>
    /// Samples a <see cref="WeightMask"/> blob asset reference.
    /// Create it using <see cref="WeightMaskExtensions.ToWeightMaskSampler"/>.
    /// </summary>
    /// <see cref="WeightMaskExtensions.ToWeightMaskSampler"/>.
    [NativeContainer, NativeContainerIsReadOnly]
    public unsafe struct WeightMaskSampler : IDisposable
    {
        /// <summary>
        /// Lets this native container struct hold a raw pointer.
        /// </summary>
        [NativeDisableUnsafePtrRestriction]
        internal WeightMaskSamplerData* m_Data;

        /// <summary>
        /// The allocator is stored next to the instance so Dispose and Clone use the same one.
        /// Copies of this struct share m_Data; Dispose nulls only the pointer of the copy it is
        /// called on.
        /// </summary>
        internal WeightMaskSampler(BlobAssetReference<WeightMaskInstance> instance, Allocator allocator) : this()
        {
            m_Data = AllocatorManager.Allocate<WeightMaskSamplerData>(allocator, 1);

            *m_Data = new WeightMaskSamplerData()
            {
                Allocator = allocator,
                Instance = instance
            };
        }

        /// <summary>
        /// Returns true if this weightMaskSampler is created, otherwise false.
        /// </summary>
        public bool IsCreated => m_Data != null;

        /// <summary>
        /// There is no null check; only read this when IsCreated is true.
        /// </summary>
        internal BlobAssetReference<WeightMaskInstance> Instance => m_Data->Instance;

        /// <summary>
        /// Returns a new clone of the sampler.
        /// </summary>
        /// <returns>A valid WeightMaskSampler if the original object was valid. Otherwise, an invalid one will be returned.</returns>
        public WeightMaskSampler Clone()
        {
            // Cloning a sampler that was never created or is already disposed returns an uncreated
            // sampler.
            if (m_Data == null)
                return default;
            
            // The instance blob is cloned too, so the clone and the original can each be disposed
            // on its own.
            return new WeightMaskSampler(BlobAssetExtensions.Clone(m_Data->Instance, m_Data->Allocator), m_Data->Allocator);

        }

        /// <summary>
        /// Disposes this WeightMaskSampler struct, this will release the underlying blob asset referenced by this object and
        /// the memory used internally.
        /// </summary>
        public void Dispose()
        {
            if (m_Data == null)
                return;

            // The allocator is read before Free because m_Data points into the memory being
            // released.
            var allocator = m_Data->Allocator;
            
            // The sampler owns its instance blob and releases it here.
            m_Data->Instance.Dispose();
            
            AllocatorManager.Free(allocator, m_Data, 1);
            m_Data = null;
        }

        #region Utility
        /// <summary>
        /// Checks the validity of the allocator.
        /// </summary>
        /// <param name="allocator"><see cref="Allocator"/> to test.</param>
        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateAllocator(Allocator allocator)
        {
            // Allocator.None and any lower value are rejected.
            if (allocator <= Allocator.None)
                throw new ArgumentException("The allocator must be a valid allocator.", nameof(allocator));
        }

        /// <summary>
        /// Checks the validity of the <see cref="WeightMaskSampler"/>.
        /// </summary>
        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal readonly void ValidateCanRead()
        {
            if (m_Data == null)
                throw new NullReferenceException("The WeightMaskSampler is not created.");
        }

        /// <summary>
        /// Checks that the sampler was created for the given RigDefinition.
        /// </summary>
        /// <param name="rig">The input RigDefinition to test.</param>
        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal readonly void ValidateRig(BlobAssetReference<RigDefinition> rig)
        {
            // RigId is compared with the rig blob's address, so an identical rig stored at another
            // address fails this check. The check runs only when collections checks are enabled.
            if (m_Data->Instance.Value.RigId != (ulong)rig.GetUnsafePtr())
                throw new InvalidOperationException("The WeightMaskSampler was created for another RigDefinition.");
        }
        #endregion
    }

    /// <summary>
    /// Contains extension methods related to <see cref="WeightMask"/>.
    /// </summary>
    public static class WeightMaskExtensions
    {
        /// <summary>
        /// Returns a new WeightMaskSampler from a <see cref="WeightMask"/> blob asset.
        /// </summary>
        /// <returns>The newly created sampler.</returns>
        public static WeightMaskSampler ToWeightMaskSampler(
            this BlobAssetReference<WeightMask> weightMask,
            BlobAssetReference<RigDefinition> rig,
            Allocator allocator)
        {
            // Any failure returns an uncreated sampler instead of throwing, so callers should test
            // IsCreated.
            if (!weightMask.IsCreated || !rig.IsCreated)
                return default;

            var instance = WeightMaskInstance.Create(rig, weightMask, allocator);

            if (!instance.IsCreated)
                return default;
            
            return new WeightMaskSampler(instance, allocator);
        }
    }
}
