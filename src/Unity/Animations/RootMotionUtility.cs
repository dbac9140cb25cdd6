/*
 * Math helpers for root motion deltas stored as RigidTransform: projecting a translation onto the
 * ground plane, accumulating weighted deltas, and composing, inverting, weighting and blending
 * deltas. Delta is built from Inverse and Add, so its rotation is conjugate(subtract.rot) times
 * input.rot and its position is input.pos minus subtract.pos.
 */
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Entities;
using Unity.Mathematics;
using UnityEngine;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibility]
    public static class RootMotionUtility
    {
        public static float3 ProjectRootTranslation(float3 translation, quaternion rotation, bool bankPivot)
        {
            if (bankPivot)
            {
                var planeNormal = math.mul(rotation, new float3(0f, 1f, 0f));
                // Moving along the rotated up axis by translation.y / planeNormal.y zeroes the y
                // component; with an unrotated axis (0,1,0) this matches the flat projection
                // below. A near-horizontal axis would divide by about zero, so it falls through to
                // the flat projection.
                if (math.abs(planeNormal.y) > math.EPSILON)
                    return translation - planeNormal * (translation.y / planeNormal.y);
            }
            return new float3(translation.x, 0f, translation.z);
        }

        public struct DeltaMixer
        {
            float3 m_Translation;
            quaternion m_Rotation;
            float m_WeightSum;

            public void Begin()
            {
                // Resetting to default zeroes the translation, the rotation sum and the weight
                // sum, so Begin must run before the first Add.
                this = new DeltaMixer();
            }

            public void Add(RigidTransform delta, float weight)
            {
                m_Translation += delta.pos * weight;
                // Rotations are summed component-wise as weighted quaternions rather than
                // multiplied, which is why End normalizes.
                m_Rotation = MathUtility.add(m_Rotation, 
                    (quaternion)(delta.rot.value * weight));
                m_WeightSum += weight;
            }

            public readonly RigidTransform End()
            {
                // When the weights sum below 1, identity fills the missing weight; for example, a
                // single delta added at weight 0.25 is mixed with identity at 0.75 before
                // normalizing. Translation gets no such fill.
                var q = m_WeightSum < 1.0f ? MathUtility.add(m_Rotation, 
                    (quaternion)(quaternion.identity.value * (1.0f - m_WeightSum))) : m_Rotation;
                return new RigidTransform(math.normalizesafe(q), m_Translation);
            }
        }

        public static RigidTransform Blend(RigidTransform delta1, RigidTransform delta2, float weight)
        {
            return new RigidTransform(math.nlerp(delta1.rot, delta2.rot, weight), math.lerp(delta1.pos, delta2.pos, weight));
        }

        public static RigidTransform BlendAdditive(RigidTransform delta, RigidTransform additive, float weight)
        {
            // The additive rotation is scaled by weight and applied after delta's rotation, and
            // the position adds weight times additive.pos.
            return new RigidTransform(math.mul(delta.rot, MathUtility.quatWeight(additive.rot, weight)), math.mad(additive.pos, weight, delta.pos));
        }

        public static RigidTransform Add(RigidTransform delta1, RigidTransform delta2)
        {
            return new RigidTransform(math.mul(delta1.rot, delta2.rot), delta1.pos + delta2.pos);
        }

        public static RigidTransform Inverse(RigidTransform delta)
        {
            return new RigidTransform(math.conjugate(delta.rot), -delta.pos);
        }

        public static RigidTransform Weight(RigidTransform delta, float weight)
        {
            return new RigidTransform(MathUtility.quatWeight(delta.rot, weight), delta.pos * weight);
        }

        public static RigidTransform Delta(RigidTransform input, RigidTransform subtract)
        {
            return Add(Inverse(subtract), input);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void UpdateRMDisplacements(in TRS localTRS, ref RigidTransform rm)
        {
            rm.pos = MathUtility.rotate(localTRS, rm.pos);
            rm.rot = MathUtility.scaleMulQuat(localTRS.s, rm.rot);
            rm.rot = math.mul(math.mul(localTRS.r, rm.rot), math.conjugate(localTRS.r));
        }
    }
}
