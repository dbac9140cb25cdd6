/*
 * Owns the allocations used to sample a clip's curves: a cache list for streamed curves and a
 * float output list, together with a StreamedClipMemory that points into both. Create allocates
 * the lists and wires memory.owner back to this struct, which must therefore stay at a fixed
 * address. Initialize and the reinitialize helpers read the curve counts from the clip, grow the
 * lists if needed and rebuild the memory view with zeroed caches and output. Root-motion-only
 * memory keeps its buffers and only swaps the clip pointer and resets the root curve caches. Free
 * releases everything.
 */
using System;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;
using UnityEngine;

namespace Unity.Animations
{
    /// <summary>
    /// Holds all the memory for sampling a clip.
    /// </summary>
    internal partial struct ClipSamplingCacheData
    {
        public Unity.Collections.Allocator Allocator;
        public Unity.Collections.LowLevel.Unsafe.UnsafeList<StreamedCacheItem> Caches;
        public Unity.Collections.LowLevel.Unsafe.UnsafeList<float> Output;
        public StreamedClipMemory Memory;

        public Unity.Collections.LowLevel.Unsafe.UnsafeList<int> RootCurveIndices;

        internal static unsafe void Create(ClipSamplingCacheData* data, int curveCapacity, Unity.Collections.Allocator allocator)
        {
            data->Allocator = allocator;
            data->Memory = default;
            // The memory keeps a raw back pointer to this struct, so reinitializing through
            // memory.owner later reaches these same lists.
            data->Memory.owner = data;
            data->RootCurveIndices = default;
            AllocateLists(data, curveCapacity);
        }

        internal static unsafe void Free(ClipSamplingCacheData* data)
        {
            DisposeLists(data);
            // RootCurveIndices is only disposed when created, so freeing a cache that never set up
            // root motion is allowed.
            if (data->RootCurveIndices.IsCreated)
                data->RootCurveIndices.Dispose();
        }

        internal static unsafe void Initialize(ClipSamplingCacheData* data, Clip* muscleClipPtr)
        {
            // A clip without curve data sets every count to zero, leaving an empty memory view.
            if (muscleClipPtr->m_Clip.IsNull)
            {
                InitializeCurves(data, 0, 0, 0, 0);
                return;
            }

            InitializeForClip(data, ref data->Memory, (ClipCurves*)muscleClipPtr->m_Clip.Get());
        }

        static unsafe void InitializeForClip(ClipSamplingCacheData* data, ref StreamedClipMemory memory, ClipCurves* curves)
        {
            InitializeCurves(data, ref memory,
                curves->m_StreamedClip.curveCount,
                curves->m_StreamedClip.discreteCurveCount,
                (int)curves->m_DenseClip.m_CurveCount,
                (int)curves->m_ConstantClip.curveCount);
            // The clip pointer is stored after the curves are initialized because InitializeCurves
            // replaces the whole memory struct and would otherwise drop it.
            memory.clip = curves;
        }

        internal static unsafe void ReinitializeIfClipChanged(ref StreamedClipMemory memory, ClipCurves* clip)
        {
            // No work when no clip was ever set, when memory is in root-motion-only mode, or when
            // it already matches this clip pointer and curve count; otherwise it rebuilds through
            // the owner, if there is one.
            if (memory.clip == null || memory.rootMotionOnly || IsInitializedFor(in memory, clip))
                return;

            if (memory.owner != null)
                InitializeForClip(memory.owner, ref memory, clip);
        }

        internal static unsafe void ReinitializeRootMotionIfClipChanged(ref StreamedClipMemory memory, ClipCurves* clip)
        {
            if (!memory.rootMotionOnly)
            {
                ReinitializeIfClipChanged(ref memory, clip);
                return;
            }

            // In root-motion-only mode, the buffers are kept and only the clip pointer changes.
            // Root caches are cleared only when replacing an earlier clip, not on the first
            // assignment.
            if (memory.clip == clip)
                return;

            var hadClip = memory.clip != null;
            memory.clip = clip;
            if (hadClip)
                ResetRootMotionState(ref memory);
        }

        static unsafe bool IsInitializedFor(in StreamedClipMemory memory, ClipCurves* clip)
            => memory.clip == clip && memory.curveCount == ClipSamplingCache.GetCurveCount(clip);

        static unsafe void ResetRootMotionState(ref StreamedClipMemory memory)
        {
            // Clears the first rootCurveCount cache items, rewinds the read offset and sets time
            // to float.MinValue, below any finite sample time.
            UnsafeUtility.MemSet(memory.caches, 0, UnsafeUtility.SizeOf<StreamedCacheItem>() * memory.rootCurveCount);
            memory.readByteOffset = 0;
            memory.time = float.MinValue;
        }

        internal static void LogOutputCapacityErrorOnce(ref StreamedClipMemory memory)
        {
            if (memory.capacityErrorLogged)
                return;

            // The flag is set before logging, so repeated calls on the same memory log one error;
            // rebuilding the memory does not carry the flag over.
            memory.capacityErrorLogged = true;
            Debug.LogError("The ClipSamplingCache is too small for the clip, so the clip is not sampled. Call Initialize with the clip before sampling.");
        }

        internal static unsafe void InitializeCurves(ClipSamplingCacheData* data, ushort streamedClipCurveCount, ushort discreteStreamedClipCurveCount, int denseClipCurveCount, int constantClipCurveCount)
            => InitializeCurves(data, ref data->Memory, streamedClipCurveCount, discreteStreamedClipCurveCount, denseClipCurveCount, constantClipCurveCount);

        static unsafe void InitializeCurves(ClipSamplingCacheData* data, ref StreamedClipMemory memory, ushort streamedClipCurveCount, ushort discreteStreamedClipCurveCount, int denseClipCurveCount, int constantClipCurveCount)
        {
            // For example, 10 streamed, 2 discrete, 5 dense and 3 constant curves give a
            // streamedCount of 12 and a curveCount of 20.
            var streamedCount = streamedClipCurveCount + discreteStreamedClipCurveCount;
            var curveCount = streamedCount + denseClipCurveCount + constantClipCurveCount;

            // Growing must happen before the pointers are read below, because reallocation frees
            // the old lists.
            GrowIfNeeded(data, curveCount);

            // Replaces the whole memory struct, so any field not listed, such as the clip pointer
            // or the once-only error flag, is not carried over.
            memory = new StreamedClipMemory
            {
                caches = data->Caches.GetUnsafePtr(),
                owner = data,
                cacheCount = streamedClipCurveCount,
                discreteCacheCount = discreteStreamedClipCurveCount,
                curveCount = curveCount,
                outputCapacity = data->Output.Length,
                output = data->Output.GetUnsafePtr(),
                readByteOffset = 0,
                time = float.MinValue
            };

            // Only the streamed and discrete curves have cache items to clear, while the output is
            // cleared for every curve.
            UnsafeUtility.MemSet(memory.caches, 0, UnsafeUtility.SizeOf<StreamedCacheItem>() * streamedCount);
            UnsafeUtility.MemSet(memory.output, 0, UnsafeUtility.SizeOf<float>() * curveCount);
        }

        internal static unsafe void InitializeRootMotion(ClipSamplingCacheData* data, int rootTranslationIndex, int rootRotationIndex)
        {
            // Holds at most seven indices: three consecutive translation components followed by
            // four rotation components, with a negative index skipping its group. For example,
            // translation 4 and rotation 10 give 4, 5, 6, 10, 11, 12 and 13.
            var indices = stackalloc int[7];
            var count = 0;
            for (var i = 0; rootTranslationIndex >= 0 && i < 3; i++)
                indices[count++] = rootTranslationIndex + i;
            for (var i = 0; rootRotationIndex >= 0 && i < 4; i++)
                indices[count++] = rootRotationIndex + i;

            InitializeRootMotion(data, indices, count);
        }

        static unsafe void GrowIfNeeded(ClipSamplingCacheData* data, int requiredCurveCount)
        {
            // Capacity only grows: Output.Length acts as the capacity, and a smaller request keeps
            // the current lists.
            if (requiredCurveCount <= data->Output.Length)
                return;

            // Growing discards the old contents, since the lists are freed and allocated again
            // rather than resized.
            DisposeLists(data);
            AllocateLists(data, requiredCurveCount);
        }

        static unsafe void AllocateLists(ClipSamplingCacheData* data, int curveCapacity)
        {
            var allocator = data->Allocator;
            data->Caches = new UnsafeList<StreamedCacheItem>(curveCapacity, allocator);
            // Resize makes each list's length equal its capacity, which GrowIfNeeded and
            // outputCapacity rely on.
            data->Caches.Resize(curveCapacity);
            data->Output = new UnsafeList<float>(curveCapacity, allocator);
            data->Output.Resize(curveCapacity);
        }

        static unsafe void DisposeLists(ClipSamplingCacheData* data)
        {
            data->Caches.Dispose();
            data->Output.Dispose();
        }
    }
}
