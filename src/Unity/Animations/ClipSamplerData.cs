/*
 * Holds one clip sampler's state: its allocator, clip and instance references, an inline sampling
 * cache, and a raw pointer to another cache.
 */
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.Mathematics;
using UnityEngine;

namespace Unity.Animations
{
    internal struct ClipSamplerData
    {
        public Allocator Allocator;
        
        public BlobObjectReference<Clip> Clip;
        public BlobAssetReference<ClipInstance> Instance;
        
        public ClipSamplingCacheData Cache;
        public unsafe ClipSamplingCacheData* PreviousCache;
    }
}
