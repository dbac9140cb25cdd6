/*
 * SampleAnimationClipOverwrite first checks the sampling memory against the clip. It then
 * evaluates every curve at the timer's time into memory.output, and WriteCurves pushes the outputs
 * through the instance's binding maps into the stream. Streamed evaluation keeps a read offset and
 * the last time in the memory, so forward playback only decodes the frames it has not yet reached.
 * Slot maps curve indexes to output slots, dropping non-root curves when the memory is set up for
 * root motion only.
 */
using Unity.Entities;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// Clip evaluation. A clip's curves are numbered streamed (continuous, then discrete), then
    /// dense, then constant. Streamed data is a sequence of frames, each a
    /// <see cref="CurveTimeData"/> followed by its count of <see cref="CurveKey"/>s; a key holds
    /// the cubic coefficients of its curve from the frame time on, highest power first. Dense
    /// curves are sampled at a fixed rate and interpolated linearly; constant curves hold one
    /// value.
    /// </summary>
    static unsafe partial class Core
    {
        internal static bool SampleAnimationClipOverwrite(BlobAssetReference<Clip> clip, BlobAssetReference<ClipInstance> instance,
            ref StreamedClipMemory memory, in TimerState timer, ref AnimationStream stream)
        {
            // A clip without curves samples nothing. The false result also stops the root motion
            // variant.
            var curves = (ClipCurves*)clip.Value.m_Clip.Get();
            if (curves == null)
                return false;

            // The memory is reinitialized for a changed clip before validation and the capacity
            // test, so both see state that matches this clip.
            ClipSamplingCacheData.ReinitializeIfClipChanged(ref memory, curves);
            ClipSamplingCache.ValidateCacheForSampling(in memory, curves);
            if (!ClipSamplingCache.HasOutputCapacity(in memory, curves))
            {
                ClipSamplingCacheData.LogOutputCapacityErrorOnce(ref memory);
                return false;
            }

            EvaluateCurves(ref memory, curves, (float)(double)timer.Time);
            WriteCurves(ref instance.Value, in memory, ref stream);
            return true;
        }

        internal static void SampleAnimationClipExtractingRootMotion(BlobAssetReference<Clip> clip, BlobAssetReference<ClipInstance> instance,
            ref StreamedClipMemory memory, in TimerState timer, ref AnimationStream stream)
        {
            if (!SampleAnimationClipOverwrite(clip, instance, ref memory, in timer, ref stream))
                return;

            var data = instance.Value.RootMotionSamplingData;
            // Extraction is skipped when the clip has no root motion or the instance does not
            // extract the bone.
            if (!data.HasRootMotion || data.ExtractsBone == 0)
                return;

            // The root transform is sampled at the same time as the pose, then taken out of the
            // root motion bone.
            var rootX = SampleRootX(ref clip.Value, ref instance.Value, ref memory, (float)(double)timer.Time);
            stream.ExtractRootMotionBone(rootX.pos, rootX.rot);
        }

        /// <summary>
        /// Turns the sampled clip into an additive one: every channel the clip writes becomes its
        /// difference from the clip's reference pose (for rotations, the rotation from it).
        /// </summary>
        internal static void SubtractAdditiveReference(Clip* clip, ref ClipInstance instance, ref AnimationStream stream)
        {
            var reference = (float*)clip->m_ValueArrayReferencePose.Get();
            if (reference == null)
                return;

            var count = (int)clip->m_ValueArrayReferencePoseCount;
            // Curves past the reference count read as 0, which leaves those translation, scale and
            // float channels unchanged.
            float R(int curve) => curve < count ? reference[curve] : 0f;
            float3 R3(int curve) => new float3(R(curve), R(curve + 1), R(curve + 2));

            var map = instance.TranslationBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetLocalToParentTranslation(map[i].RigIndex, stream.GetLocalToParentTranslation(map[i].RigIndex) - R3(map[i].ClipIndex));
            map = instance.ScaleBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetLocalToParentScale(map[i].RigIndex, stream.GetLocalToParentScale(map[i].RigIndex) - R3(map[i].ClipIndex));
            map = instance.FloatBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetFloat(map[i].RigIndex, stream.m_FloatData.GetRO(map[i].RigIndex) - R(map[i].ClipIndex));
            map = instance.RotationBindingMap;
            for (var i = 0; i < map.Length; i++)
            {
                var c = map[i].ClipIndex;
                // The reference quaternion is normalized first. conjugate(q) * current is the
                // rotation from the reference, so a pose equal to the reference becomes the
                // identity.
                var q = math.normalizesafe(new quaternion(R(c), R(c + 1), R(c + 2), R(c + 3)));
                stream.SetLocalToParentRotation(map[i].RigIndex, math.mul(math.conjugate(q), stream.GetLocalToParentRotation(map[i].RigIndex)));
            }
            map = instance.EulerBindingMap;
            for (var i = 0; i < map.Length; i++)
            {
                // Euler references are in degrees. Each uses the rotation order stored at the same
                // index i as its binding.
                var q = quaternion.Euler(math.radians(R3(map[i].ClipIndex)), instance.m_EulerRotationOrders[i]);
                stream.SetLocalToParentRotation(map[i].RigIndex, math.mul(math.conjugate(q), stream.GetLocalToParentRotation(map[i].RigIndex)));
            }
        }

        /// <summary>
        /// Writes the evaluated curves to the rig channels they are bound to. Euler curves are in
        /// degrees; int and entity id curves hold whole numbers, the latter an index into the
        /// clip's object references.
        /// </summary>
        static void WriteCurves(ref ClipInstance instance, in StreamedClipMemory memory, ref AnimationStream stream)
        {
            var output = memory.output;
            // A vector channel reads three consecutive output slots, starting at its clip curve
            // index.
            float3 Load3(int curve) => new float3(output[curve], output[curve + 1], output[curve + 2]);

            var map = instance.TranslationBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetLocalToParentTranslation(map[i].RigIndex, Load3(map[i].ClipIndex));
            map = instance.ScaleBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetLocalToParentScale(map[i].RigIndex, Load3(map[i].ClipIndex));
            map = instance.FloatBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetFloat(map[i].RigIndex, output[map[i].ClipIndex]);
            map = instance.IntBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetInt(map[i].RigIndex, (int)output[map[i].ClipIndex]);
            map = instance.EntityIdBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetEntityId(map[i].RigIndex, instance.ResolvePPtrEntityId((int)output[map[i].ClipIndex]));
            map = instance.RotationBindingMap;
            for (var i = 0; i < map.Length; i++)
            {
                var c = map[i].ClipIndex;
                // The components come from separately evaluated curves and need not form a unit
                // quaternion, so they are normalized.
                stream.SetLocalToParentRotation(map[i].RigIndex, math.normalizesafe(new quaternion(output[c], output[c + 1], output[c + 2], output[c + 3])));
            }
            map = instance.EulerBindingMap;
            for (var i = 0; i < map.Length; i++)
                stream.SetLocalToParentRotation(map[i].RigIndex, quaternion.Euler(math.radians(Load3(map[i].ClipIndex)), instance.m_EulerRotationOrders[i]));
        }

        /// <summary>
        /// Evaluates the clip's curves at time into memory.output: slot i holds curve i, or, in
        /// memory set up for root motion only, the i-th root curve.
        /// </summary>
        static void EvaluateCurves(ref StreamedClipMemory memory, ClipCurves* clip, float time)
        {
            EvaluateStreamed(ref memory, clip, time);
            // Dense curves are numbered after all streamed curves, continuous and discrete.
            var first = clip->m_StreamedClip.curveCount + clip->m_StreamedClip.discreteCurveCount;

            var curveCount = (int)clip->m_DenseClip.m_CurveCount;
            var frameCount = clip->m_DenseClip.m_FrameCount;
            var samples = (float*)clip->m_DenseClip.m_SampleArray.Get();
            if (curveCount > 0 && frameCount > 0 && samples != null)
            {
                // Time becomes a fractional frame clamped to [0, frameCount - 1]. With begin 0,
                // rate 30 and time 0.05 it is 1.5, so frames 1 and 2 are blended at weight 0.5. At
                // the last frame, frame1 equals frame0.
                var frame = math.clamp((time - clip->m_DenseClip.m_BeginTime) * clip->m_DenseClip.m_SampleRate, 0f, frameCount - 1);
                var frame0 = (int)frame;
                var frame1 = math.min(frame0 + 1, frameCount - 1);
                for (var c = 0; c < curveCount; c++)
                    Store(ref memory, first + c, math.lerp(samples[frame0 * curveCount + c], samples[frame1 * curveCount + c], frame - frame0));
            }
            first += curveCount;

            var constants = (float*)clip->m_ConstantClip.data.Get();
            // Constant curves follow the dense ones in numbering.
            for (var c = 0; constants != null && c < clip->m_ConstantClip.curveCount; c++)
                Store(ref memory, first + c, constants[c]);
        }

        static void EvaluateStreamed(ref StreamedClipMemory memory, ClipCurves* clip, float time)
        {
            ref var streamed = ref clip->m_StreamedClip;
            var data = (byte*)streamed.data.Get();
            var streamedCount = streamed.curveCount + streamed.discreteCurveCount;
            if (data == null || streamedCount == 0)
                return;

            // Going back in time reads the stream again from its start.
            if (time < memory.time)
            {
                // Memory set up for root motion only holds rootCurveCount caches, so only that
                // many are cleared.
                var cacheCount = memory.rootMotionOnly ? memory.rootCurveCount : streamedCount;
                for (var i = 0; i < cacheCount; i++)
                    memory.caches[i] = default;
                memory.readByteOffset = 0;
            }

            // A frame is read only if its whole header fits inside dataSize.
            while (memory.readByteOffset + sizeof(CurveTimeData) <= streamed.dataSize)
            {
                var frame = (CurveTimeData*)(data + memory.readByteOffset);
                // A frame later than time is left unread. readByteOffset stays on it, so the next
                // call resumes there.
                if (frame->time > time)
                    break;
                var keys = (CurveKey*)(frame + 1);
                for (var k = 0; k < frame->count; k++)
                {
                    var slot = Slot(in memory, keys[k].curveIndex);
                    if (slot >= 0)
                        memory.caches[slot] = new StreamedCacheItem { time = frame->time, coeff = keys[k].coeff };
                }
                // The read offset moves past the header and its count of keys.
                memory.readByteOffset += (uint)(sizeof(CurveTimeData) + frame->count * sizeof(CurveKey));
            }
            memory.time = time;

            for (var c = 0; c < streamedCount; c++)
            {
                var slot = Slot(in memory, c);
                if (slot < 0)
                    continue;
                var item = memory.caches[slot];
                var t = time - item.time;
                // Continuous curves are evaluated in Horner form: x·t³ + y·t² + z·t + w, with t
                // measured from the key's frame time. Coefficients (0, 0, 2, 1) at t = 0.5 give 2.
                // Discrete curves take w alone, so they hold their value as a step.
                memory.output[slot] = c < streamed.curveCount
                    ? ((item.coeff.x * t + item.coeff.y) * t + item.coeff.z) * t + item.coeff.w
                    : item.coeff.w;
            }
        }

        static int Slot(in StreamedClipMemory memory, int curveIndex)
            => memory.rootMotionOnly ? ClipSamplingCache.FindRootCurveSlot(in memory, curveIndex) : curveIndex;

        static void Store(ref StreamedClipMemory memory, int curveIndex, float value)
        {
            var slot = Slot(in memory, curveIndex);
            if (slot >= 0)
                memory.output[slot] = value;
        }

        static float Load(in StreamedClipMemory memory, int curveIndex)
        {
            var slot = Slot(in memory, curveIndex);
            // A curve with no slot reads as 0.
            return slot >= 0 ? memory.output[slot] : 0f;
        }
    }
}
