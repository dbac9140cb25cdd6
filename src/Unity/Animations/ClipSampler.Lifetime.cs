/*
 * Allocates one state block that owns the clip reference, instance blob and sampling cache, and
 * frees them all in Dispose. The cache starts empty and is sized to the clip's curves only for a
 * valid clip. Dispose frees the cache, any previous cache, then the block, and nulls the pointer.
 */
using Unity.Collections;
using Unity.Entities;
using UnityEngine;

namespace Unity.Animations
{
    public partial struct ClipSampler
    {
        /// <summary>
        /// Takes ownership of the clip reference and the instance blob; both are released by
        /// Dispose. The sampling cache starts sized for the clip's curves.
        /// </summary>
        internal unsafe ClipSampler(BlobObjectReference<Clip> clip, BlobAssetReference<ClipInstance> instance, Allocator allocator)
        {
            m_Data = AllocatorManager.Allocate<ClipSamplerData>(allocator);
            *m_Data = new ClipSamplerData { Allocator = allocator, Clip = clip, Instance = instance };
            ClipSamplingCacheData.Create(&m_Data->Cache, 0, allocator);
            if (clip.IsValid)
                ClipSamplingCacheData.Initialize(&m_Data->Cache, (Clip*)clip.GetUnsafeRootPtr());
        }

        public unsafe void Dispose()
        {
            if (m_Data == null)
                return;

            // Read first because the allocator lives inside the block, which is freed last.
            var allocator = m_Data->Allocator;
            m_Data->Clip.Dispose();
            m_Data->Instance.Dispose();
            ClipSamplingCacheData.Free(&m_Data->Cache);
            if (m_Data->PreviousCache != null)
            {
                // The previous cache has its own allocation, so both its contents and its memory
                // are freed.
                ClipSamplingCacheData.Free(m_Data->PreviousCache);
                AllocatorManager.Free(allocator, m_Data->PreviousCache);
            }
            AllocatorManager.Free(allocator, m_Data);
            // Nulling the pointer makes a second Dispose on this value return at the null check.
            m_Data = null;
        }
    }
}
