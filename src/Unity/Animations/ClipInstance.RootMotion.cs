using Unity.Collections;
using Unity.Entities;
using Unity.Mathematics;

namespace Unity.Animations
{
    unsafe internal partial struct ClipInstance
    {
        /// <summary>
        /// True when any of the seven muscle curves (translation xyz, rotation xyzw) starting at
        /// begin is in the clip; m_IndexArray holds each muscle's curve index, or -1.
        /// </summary>
        static bool HasMuscleTransformCurves(ref Clip clip, int begin)
        {
            for (var i = begin; i < begin + k_MuscleTransformCurveCount; i++)
            {
                if (clip.m_IndexArray[i] >= 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// One node whose curves are the muscle transform curves of the Motion or Root source; no
        /// node for any other source. Defaults are the identity.
        /// </summary>
        static NativeList<RootMotionNode> CreateRootMotionMuscleNodes(BlobAssetReference<Clip> muscleClip, RootMotionSource source)
        {
            var nodes = new NativeList<RootMotionNode>(Allocator.Temp);
            if (source != RootMotionSource.Motion && source != RootMotionSource.Root)
                return nodes;

            ref var clip = ref muscleClip.Value;
            var begin = source == RootMotionSource.Motion ? k_MotionCurvesBegin : k_RootCurvesBegin;
            var node = RootMotionNode.Create(float3.zero, quaternion.identity, new float3(1f));
            node.TranslationCurves = new int3(clip.m_IndexArray[begin], clip.m_IndexArray[begin + 1], clip.m_IndexArray[begin + 2]);
            node.RotationCurves = new int4(clip.m_IndexArray[begin + 3], clip.m_IndexArray[begin + 4], clip.m_IndexArray[begin + 5], clip.m_IndexArray[begin + 6]);
            nodes.Add(node);
            return nodes;
        }
    }
}
