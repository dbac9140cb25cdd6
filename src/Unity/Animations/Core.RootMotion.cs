using Unity.Entities;
using Unity.Mathematics;

namespace Unity.Animations
{
    static unsafe partial class Core
    {
        /// <summary>
        /// How a clip yields root motion. StartX and StopX are the root transforms at the clip's
        /// start and stop, TotalX the motion over one whole loop; the loop bones are the root
        /// motion bone's pose at both ends, for looping clips.
        /// </summary>
        internal struct ClipRootMotionSamplingData
        {
            public RootMotionSource Source;
            public byte ExtractsBone;
            public RootMotionLoopBlend BakeIntoPose;
            public RootMotionLoopBlend KeepOriginal;
            public float OrientationOffsetY;
            public float Level;
            public RigidTransform OriginX;
            public quaternion InvBindRotation;
            public RigidTransform StartX;
            public RigidTransform StopX;
            public RigidTransform InvStartX;
            public RigidTransform TotalX;
            public TRS LoopStartBone;
            public TRS LoopStopBone;

            public readonly bool HasRootMotion => Source != RootMotionSource.None;
        }

        internal static ClipRootMotionSamplingData CreateRootMotionSamplingData(RootMotionSource source, quaternion invBindRotation)
            => new ClipRootMotionSamplingData
            {
                Source = source,
                InvBindRotation = invBindRotation,
                OriginX = RigidTransform.identity,
                StartX = RigidTransform.identity,
                StopX = RigidTransform.identity,
                InvStartX = RigidTransform.identity,
                TotalX = RigidTransform.identity,
                LoopStartBone = TRS.identity,
                LoopStopBone = TRS.identity,
            };

        /// <summary>
        /// Reads the clip's root settings: which parts of the root transform are baked into the
        /// pose instead of moving the character, whether those keep their original values, and the
        /// yaw and height offsets.
        /// </summary>
        internal static void InitializeRootSettings(ref ClipRootMotionSamplingData data, ref Clip clip, RigidTransform startX)
        {
            data.BakeIntoPose = Flags(clip.m_LoopBlendOrientation, clip.m_LoopBlendPositionY, clip.m_LoopBlendPositionXZ);
            data.KeepOriginal = Flags(clip.m_KeepOriginalOrientation, clip.m_KeepOriginalPositionY, clip.m_KeepOriginalPositionXZ);
            data.OrientationOffsetY = clip.m_OrientationOffsetY;
            data.Level = clip.m_Level;
            data.OriginX = ProcessRootMotionTransform(in data, startX);
        }

        static RootMotionLoopBlend Flags(byte orientation, byte positionY, byte positionXZ)
            => (orientation != 0 ? RootMotionLoopBlend.Orientation : 0)
                | (positionY != 0 ? RootMotionLoopBlend.PositionY : 0)
                | (positionXZ != 0 ? RootMotionLoopBlend.PositionXZ : 0);

        /// <summary>
        /// Turns a sampled source transform into root motion. A bone's rotation is taken relative
        /// to its bind rotation. The body root (Root source) is projected on the ground, keeping
        /// only its yaw, then offset; each part baked into the pose is held at its original value
        /// or at zero.
        /// </summary>
        internal static RigidTransform ProcessRootMotionTransform(in ClipRootMotionSamplingData data, RigidTransform x)
        {
            if (data.Source == RootMotionSource.Bone)
                return new RigidTransform(math.mul(x.rot, data.InvBindRotation), x.pos);
            if (data.Source != RootMotionSource.Root)
                return x;

            var up = new float3(0f, 1f, 0f);
            MathUtility.swingtwist(x.rot, up, out _, out var yaw);
            var rotation = math.mul(quaternion.AxisAngle(up, math.radians(data.OrientationOffsetY)), yaw);
            var position = new float3(x.pos.x, x.pos.y + data.Level, x.pos.z);

            if ((data.BakeIntoPose & RootMotionLoopBlend.Orientation) != 0)
                rotation = (data.KeepOriginal & RootMotionLoopBlend.Orientation) != 0 ? data.OriginX.rot : quaternion.identity;
            if ((data.BakeIntoPose & RootMotionLoopBlend.PositionY) != 0)
                position.y = (data.KeepOriginal & RootMotionLoopBlend.PositionY) != 0 ? data.OriginX.pos.y : 0f;
            if ((data.BakeIntoPose & RootMotionLoopBlend.PositionXZ) != 0)
            {
                var keep = (data.KeepOriginal & RootMotionLoopBlend.PositionXZ) != 0;
                position.x = keep ? data.OriginX.pos.x : 0f;
                position.z = keep ? data.OriginX.pos.z : 0f;
            }
            return new RigidTransform(rotation, position);
        }

        /// <summary>
        /// The source transform at time: the root motion nodes' sampled transforms composed from
        /// the topmost one down, leaving out the skeleton root when the chain has more than one
        /// node. A channel without a curve keeps the node's default.
        /// </summary>
        internal static RigidTransform SampleRootMotionSourceTransform(ref Clip clip, ref ClipInstance instance, ref StreamedClipMemory memory, float time)
        {
            var curves = (ClipCurves*)clip.m_Clip.Get();
            if (curves == null)
                return RigidTransform.identity;

            ClipSamplingCacheData.ReinitializeRootMotionIfClipChanged(ref memory, curves);
            EvaluateCurves(ref memory, curves, time);

            ref var nodes = ref instance.m_RootMotionNodes;
            var count = nodes.Length > 1 ? nodes.Length - 1 : nodes.Length;
            var position = float3.zero;
            var rotation = quaternion.identity;
            var scale = new float3(1f);
            for (var i = count - 1; i >= 0; i--)
            {
                var local = SampleNode(in nodes[i], in memory);
                position += math.mul(rotation, scale * local.t);
                rotation = math.mul(rotation, local.r);
                scale *= local.s;
            }
            return new RigidTransform(rotation, position);
        }

        static TRS SampleNode(in RootMotionNode node, in StreamedClipMemory memory)
        {
            var trs = new TRS { t = node.DefaultTranslation, r = node.DefaultRotation, s = node.DefaultScale };
            for (var c = 0; c < 3; c++)
            {
                if (node.TranslationCurves[c] >= 0)
                    trs.t[c] = Load(in memory, node.TranslationCurves[c]);
                if (node.ScaleCurves[c] >= 0)
                    trs.s[c] = Load(in memory, node.ScaleCurves[c]);
            }

            if (node.RotationEulerOrder >= 0)
            {
                var euler = float3.zero;
                for (var c = 0; c < 3; c++)
                {
                    if (node.RotationCurves[c] >= 0)
                        euler[c] = Load(in memory, node.RotationCurves[c]);
                }
                trs.r = quaternion.Euler(math.radians(euler), (math.RotationOrder)node.RotationEulerOrder);
            }
            else if (math.any(node.RotationCurves >= 0))
            {
                var q = trs.r.value;
                for (var c = 0; c < 4; c++)
                {
                    if (node.RotationCurves[c] >= 0)
                        q[c] = Load(in memory, node.RotationCurves[c]);
                }
                trs.r = math.normalizesafe(new quaternion(q), quaternion.identity);
            }
            return trs;
        }

        static RigidTransform SampleRootX(ref Clip clip, ref ClipInstance instance, ref StreamedClipMemory memory, float time)
            => ProcessRootMotionTransform(instance.RootMotionSamplingData, SampleRootMotionSourceTransform(ref clip, ref instance, ref memory, time));

        /// <summary>
        /// The root motion from the timer's previous time to its time, and the root transform at
        /// its time. Each loop crossed forward adds the motion to the stop, whole loops and the
        /// motion from the start; backward, the reverse.
        /// </summary>
        internal static MotionOutput SampleAnimationClipMotion(BlobAssetReference<Clip> clip, BlobAssetReference<ClipInstance> instance,
            ref StreamedClipMemory previousMemory, ref StreamedClipMemory memory, in TimerState timer)
        {
            ref var data = ref instance.Value;
            var samplingData = data.RootMotionSamplingData;
            var previous = SampleRootX(ref clip.Value, ref data, ref previousMemory, (float)(double)timer.PreviousTime);
            var current = SampleRootX(ref clip.Value, ref data, ref memory, (float)(double)timer.Time);

            var loops = timer.LoopCount - timer.PreviousLoopCount;
            RigidTransform delta;
            if (loops > 0)
                delta = math.mul(math.mul(math.mul(math.inverse(previous), samplingData.StopX),
                    MathUtility.rigidPow(samplingData.TotalX, (uint)(loops - 1))), math.mul(samplingData.InvStartX, current));
            else if (loops < 0)
                delta = math.mul(math.mul(math.mul(math.inverse(previous), samplingData.StartX),
                    MathUtility.rigidPow(math.inverse(samplingData.TotalX), (uint)(-loops - 1))), math.mul(math.inverse(samplingData.StopX), current));
            else
                delta = math.mul(math.inverse(previous), current);

            return new MotionOutput { RootMotion = delta, RootTransform = current };
        }
    }
}
