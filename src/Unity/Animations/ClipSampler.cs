/*
 * Samples one clip into an AnimationStream through a pointer to shared data that holds the clip
 * blob, its instance, a sampling cache and an allocator. Each sampling overload takes a TimerState
 * directly or converts a DiscreteTime through the clip's ToTimerState, then forwards to Core
 * routines that reuse the cache. Additive sampling zeroes the stream first and subtracts the
 * clip's additive reference afterwards. Root-motion sampling allocates a second cache on first use
 * and keeps it in the data, so each later call passes both caches.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.IntegerTime;
using Unity.Mathematics;
using UnityEngine;

namespace Unity.Animations
{
    [NativeContainer]
    public partial struct ClipSampler : IDisposable
    {
        /// <summary>
        /// Null for a default-constructed sampler; the sampling methods and properties dereference
        /// it without checking.
        /// </summary>
        [NativeDisableUnsafePtrRestriction]
        internal unsafe ClipSamplerData* m_Data;

        public unsafe bool IsCreated => m_Data != null;

        public unsafe ClipSampler Clone()
        {
            // A default sampler clones to another default sampler instead of dereferencing null.
            if (m_Data == null)
                return new ClipSampler();

            // The clip and instance are cloned and handed to the constructor together with this
            // sampler's allocator.
            return new ClipSampler(m_Data->Clip.Clone(), m_Data->Instance.Clone(m_Data->Allocator), m_Data->Allocator);
        }

        public unsafe BlobObjectReference<Clip> Clip => m_Data->Clip;
        public unsafe bool HasRootMotion => m_Data->Instance.Value.RootMotionSamplingData.HasRootMotion;

        public void Sample(ref AnimationStream stream, in TimerState timer)
        {
            SampleUnchecked(ref stream, timer);
        }

        public unsafe void SampleExtractingRootMotion(ref AnimationStream stream, in TimerState timer)
        {
            Core.SampleAnimationClipExtractingRootMotion(m_Data->Clip.AsBlobAssetReference(), m_Data->Instance, ref m_Data->Cache.Memory, timer, ref stream);
        }

        public void Sample(ref AnimationStream stream, DiscreteTime time)
        {
            SampleUnchecked(ref stream, time);
        }

        public void SampleAdditive(ref AnimationStream stream, in TimerState timer)
        {
            // Zeroing first leaves channels the clip does not write at zero instead of at whatever
            // the stream held.
            stream.ResetToZero();
            SampleUnchecked(ref stream, timer, true);
        }

        public unsafe void SampleAdditive(ref AnimationStream stream, DiscreteTime time)
        {
            stream.ResetToZero();
            // Uses the same clip-based time conversion as the non-additive DiscreteTime path.
            var timer = m_Data->Clip.AsBlobAssetReference().Value.ToTimerState(time);
            SampleUnchecked(ref stream, timer, true);
        }

        public MotionOutput SampleRootMotion(in TimerState timer)
        {
            return SampleRootMotionUnchecked(timer);
        }

        unsafe MotionOutput SampleRootMotionUnchecked(in TimerState timer)
        {
            ref var clip = ref m_Data->Instance.Value;

            // Clips without root motion return early and never allocate the previous cache.
            if (clip.RootMotionSamplingData.HasRootMotion == false)
                return MotionOutput.Identity;

            var previous = m_Data->PreviousCache;

            // On the first root-motion sample, a cache of size 0 is created, set up with the
            // clip's root-motion curve indices, and stored so later calls reuse it.
            if (previous == null)
            {
                previous = AllocatorManager.Allocate<ClipSamplingCacheData>(m_Data->Allocator, 1);
                ClipSamplingCacheData.Create(previous, 0, m_Data->Allocator);
                ClipSamplingCacheData.InitializeRootMotion(previous, (int*)clip.m_RootMotionCurveIndices.GetUnsafePtr(), clip.m_RootMotionCurveIndices.Length);
                m_Data->PreviousCache = previous;
            }

            // The result depends on cache state left by earlier calls on this sampler, not only on
            // the timer.
            return Core.SampleAnimationClipMotion(m_Data->Clip.AsBlobAssetReference(), m_Data->Instance, ref previous->Memory, ref m_Data->Cache.Memory, timer);
        }

        unsafe void SampleUnchecked(ref AnimationStream stream, in TimerState timer, bool additive = false)
        {
            // The returned flag reports whether the clip overwrote the stream; the additive
            // subtraction below runs only when it is true.
            var overwrite = Core.SampleAnimationClipOverwrite(m_Data->Clip.AsBlobAssetReference(), m_Data->Instance, ref m_Data->Cache.Memory, timer, ref stream);

            if (additive && overwrite)
            {
                var clipPtr = (Clip*)m_Data->Clip.GetUnsafeRootPtr();
                Core.SubtractAdditiveReference(clipPtr, ref m_Data->Instance.Value, ref stream);
            }
        }
        unsafe void SampleUnchecked(ref AnimationStream stream, DiscreteTime time)
        {
            var timer = m_Data->Clip.AsBlobAssetReference().Value.ToTimerState(time);
            SampleUnchecked(ref stream, timer);
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateAllocator(Allocator allocator)
        {
            // Rejects Allocator.None and anything below it; the call compiles away unless
            // collection checks are enabled.
            if (allocator <= Allocator.None)
                throw new ArgumentException("The allocator must be a valid allocator.", nameof(allocator));
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateCanRead()
        {
            ValidateIsCreated();
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateCanWrite()
        {
            ValidateIsCreated();
        }

        /// <summary>
        /// Has no Conditional attribute itself, but its only callers shown here do, so in practice
        /// it runs only when collection checks are enabled.
        /// </summary>
        readonly unsafe void ValidateIsCreated()
        {
            if (m_Data == null)
                throw new NullReferenceException("The ClipSampler is not created.");
        }
    }

    public struct MotionOutput
    {
        public RigidTransform RootMotion;
        public RigidTransform RootTransform;

        internal static MotionOutput Identity =>
            new MotionOutput
            {
                RootMotion = RigidTransform.identity,
                RootTransform = RigidTransform.identity,
            };
    }
}
