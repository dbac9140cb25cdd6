/*
 * Wraps a pointer to a ClipSamplingCacheData block taken from the allocator given at construction,
 * and forwards every setup call to static ClipSamplingCacheData functions with that pointer. Calls
 * run in this order: construct, then Initialize for a full clip or one of the InitializeRootMotion
 * overloads, then sample, then Dispose. The static validators and FindRootCurveSlot work on a
 * StreamedClipMemory and a ClipCurves pointer rather than on this struct. The validators check
 * that the cache matches the clip being sampled. Methods marked
 * Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS") are dropped, call sites included, when that
 * symbol is undefined.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// A native container used to sample an animation clip.
    /// </summary>
    [NativeContainer]
    internal unsafe partial struct ClipSamplingCache : IDisposable
    {
        /// <summary>
        /// Null means never created or already disposed. Copies of this struct share the pointer,
        /// and Dispose sets it to null only on the copy it is called on.
        /// </summary>
        [NativeDisableUnsafePtrRestriction] internal ClipSamplingCacheData* m_Data;

        /// <summary>
        /// Constructs an empty cache.
        /// </summary>
        /// <param name="curveCapacity">The maximum number of curves that can be sampled.</param>
        /// <param name="allocator">The allocator used to allocate the streamed clip data.</param>
        public ClipSamplingCache(int curveCapacity, Allocator allocator)
        {
            // Zeroes every field, including any declared in other parts of this partial struct,
            // before m_Data is assigned.
            this = default;
            m_Data = AllocatorManager.Allocate<ClipSamplingCacheData>(allocator);
            // Dispose later frees this block through m_Data->Allocator, so the allocator recorded
            // here is the one that must release it.
            ClipSamplingCacheData.Create(m_Data, curveCapacity, allocator);
        }

        /// <summary>
        /// Returns true if this struct was created with <see cref="ClipSamplingCache(int,Allocator)"/>.
        /// </summary>
        public bool IsCreated => m_Data != null;


        /// <summary>
        /// Initializes a clip sampling cache.
        /// Call this function each time you want to sample a different clip.
        /// </summary>
        /// <param name="clip">The clip that will be sampled.</param>
        public void Initialize(ref Clip clip)
        {
            // Takes the clip's address without pinning it, so the stored pointer stays usable only
            // while the clip's storage is neither moved nor freed.
            var clipPtr = (Clip*) UnsafeUtility.AddressOf( ref clip );
            ClipSamplingCacheData.Initialize(m_Data, clipPtr);
        }

        /// <summary>
        /// Sets up the number of curves.
        /// </summary>
        internal void InitializeCurves(ushort streamedClipCurveCount, ushort discreteStreamedClipCurveCount, int denseClipCurveCount, int constantClipCurveCount)
        {
            // The two streamed counts are ushort, so each is limited to 65535 curves.
            ClipSamplingCacheData.InitializeCurves(m_Data, streamedClipCurveCount, discreteStreamedClipCurveCount, denseClipCurveCount, constantClipCurveCount);
        }

        /// <summary>
        /// Initializes the cache for sampling root motion curves only.
        /// </summary>
        /// <param name="rootTranslationIndex">The index of the root translation curves.</param>
        /// <param name="rootRotationIndex">The index of the root rotation curves.</param>
        public void InitializeRootMotion(int rootTranslationIndex, int rootRotationIndex)
        {
            ClipSamplingCacheData.InitializeRootMotion(m_Data, rootTranslationIndex, rootRotationIndex);
        }

        internal void InitializeRootMotion(ref ClipInstance clipInstance)
        {
            // Takes a ref so the clip instance's index list is read in place, then passes it as a
            // raw pointer plus length instead of two fixed indices.
            ref var rootIndices = ref clipInstance.m_RootMotionCurveIndices;
            ClipSamplingCacheData.InitializeRootMotion(m_Data, (int*)rootIndices.GetUnsafePtr(), rootIndices.Length);
        }


        /// <summary>
        /// Deallocates the native containers used by the sampling cache.
        /// </summary>
        public void Dispose()
        {
            // A second Dispose on the same value returns here.
            if (m_Data == null)
                return;

            ClipSamplingCacheData.Free(m_Data);
            AllocatorManager.Free(m_Data->Allocator, m_Data);
            m_Data = null;
        }

        /// <summary>
        /// Sums the four curve groups: 10 streamed, 2 discrete, 5 dense and 3 constant give 20.
        /// </summary>
        internal static int GetCurveCount(ClipCurves* clip)
        {
            return (int)(clip->m_StreamedClip.curveCount + clip->m_StreamedClip.discreteCurveCount + clip->m_DenseClip.m_CurveCount + clip->m_ConstantClip.curveCount);
        }

        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateCapacity(int curveCapacity, Allocator allocator)
        {
            if (curveCapacity < 0)
                throw new ArgumentOutOfRangeException(nameof(curveCapacity), "The curve capacity must be greater than or equal to zero.");

            // Rejects Allocator.None and any value ordered before it.
            if (allocator <= Allocator.None)
                throw new ArgumentException("The allocator must be a valid allocator.", nameof(allocator));
        }

        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateClipPtr(Clip* clip)
        {
            if (clip == null)
                throw new ArgumentNullException(nameof(clip), "The clip must not be null.");
        }

        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateRootIndices(int rootTranslationIndex, int rootRotationIndex)
        {
            // -1 is accepted for both indices, and the root-curve validators skip their checks
            // when the first index is negative.
            if (rootTranslationIndex < -1)
                throw new ArgumentOutOfRangeException(nameof(rootTranslationIndex), "The root translation index must be greater than or equal to -1.");

            if (rootRotationIndex < -1)
                throw new ArgumentOutOfRangeException(nameof(rootRotationIndex), "The root rotation index must be greater than or equal to -1.");
        }

        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateCacheForSampling(in StreamedClipMemory memory, ClipCurves* clip)
        {
            // A cache set up for root motion only cannot be used to sample a full clip.
            if (memory.rootMotionOnly)
                throw new InvalidOperationException("The ClipSamplingCache was initialized for root motion only and cannot sample a full clip.");

            if (memory.clip == null)
                throw new InvalidOperationException("The ClipSamplingCache is not initialized. Call Initialize with the clip before sampling.");

            // Compares both the pointer and the curve count, so a clip whose curve total changed
            // since Initialize also throws.
            if (memory.clip != clip || memory.curveCount != GetCurveCount(clip))
                throw new InvalidOperationException("The ClipSamplingCache was initialized for a different clip. Call Initialize with the clip before sampling.");
        }

        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateRootMotionCache(in StreamedClipMemory memory, ClipCurves* clip, int rootTranslationIndex, int rootRotationIndex, int rootRotationCurveCount = 4)
        {
            if (rootTranslationIndex < 0)
                return;
        }

        /// <summary>
        /// Checks that a cache that isn't root motion only was initialized for the given clip.
        /// </summary>
        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateRootMotionCacheState(in StreamedClipMemory memory, ClipCurves* clip)
        {
            // Unlike ValidateCacheForSampling, a root-motion-only cache passes here instead of
            // throwing.
            if (memory.rootMotionOnly)
                return;

            if (memory.clip == null)
                throw new InvalidOperationException("The ClipSamplingCache is not initialized. Call Initialize or InitializeRootMotion before sampling.");

            if (memory.clip != clip || memory.curveCount != GetCurveCount(clip))
                throw new InvalidOperationException("The ClipSamplingCache was initialized for a different clip. Call Initialize with the clip before sampling.");
        }

        /// <summary>
        /// Validates root motion curves against the cache: a root motion cache (<c>RootMotion</c>
        /// without clip) only contains the curves passed to
        /// <see cref="ClipSamplingCache.InitializeRootMotion(int,int)"/>.
        /// </summary>
        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateRootMotionCurves(in StreamedClipMemory memory, int firstCurveIndex, int curveCount)
        {
            // Only root-motion-only caches restrict which curves may be read, and a negative first
            // index means that group is absent.
            if (!memory.rootMotionOnly || firstCurveIndex < 0)
                return;

            // Checks each consecutive curve; a first index of 3 with count 4 looks up 3, 4, 5 and
            // 6.
            for (var c = 0; c < curveCount; ++c)
            {
                if (FindRootCurveSlot(in memory, firstCurveIndex + c) < 0)
                    throw new InvalidOperationException("The root indices do not match the ones passed to InitializeRootMotion.");
            }
        }

        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateRootMotionCurvesInClip(ClipCurves* clip, int firstCurveIndex, int curveCount)
        {
            // With 20 curves in the clip, a first index of 18 and a count of 4 reach 22 > 20 and
            // throw.
            if (firstCurveIndex >= 0 && firstCurveIndex + curveCount > GetCurveCount(clip))
                throw new IndexOutOfRangeException("The root motion curve indices are outside the curves of the clip.");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static int FindRootCurveSlot(in StreamedClipMemory memory, int curveIndex)
        {
            // This is a binary search, so rootCurveIndices must be sorted ascending, and the
            // result is the slot position rather than the curve index.
            var low = 0;
            var high = memory.rootCurveCount - 1;

            while (low <= high)
            {
                // Using low + ((high - low) >> 1) avoids the overflow that low + high could cause.
                // For indices [0..6] and curveIndex 5, slot 3 holds 3, so low becomes 4, and the
                // next slot 5 holds 5 and is returned.
                var index = low + ((high - low) >> 1);
                var rootIndex = memory.rootCurveIndices[index];
                if (rootIndex == curveIndex)
                    return index;

                if (rootIndex < curveIndex)
                    low = index + 1;
                else
                    high = index - 1;
            }

            // Also reached straight away when rootCurveCount is 0, because high starts at -1.
            return -1;
        }


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static bool HasOutputCapacity(in StreamedClipMemory memory, ClipCurves* clip)
        {
            // A clip with 20 curves and an output capacity of 16 returns false.
            return GetCurveCount(clip) <= memory.outputCapacity;
        }

        [System.Diagnostics.Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        void ValidateIsCreated()
        {
            // The same exception covers both a cache that was never created and one that was
            // already disposed.
            if (m_Data == null)
                throw new NullReferenceException("The ClipSamplingCache is not created.");
        }
    }
}
