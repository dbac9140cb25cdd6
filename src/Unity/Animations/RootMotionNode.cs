/*
 * Collects root motion curve bindings together with default translation, rotation and scale
 * values. Create marks every curve index and the euler order as unbound (-1) and stores the given
 * defaults; HasTranslationOrRotationCurves then reports whether any translation or rotation index
 * has been set.
 */
using System.Runtime.CompilerServices;
using Unity.Mathematics;

namespace Unity.Animations
{
    // Create a node that gathers data relative to root motion.
    internal struct RootMotionNode
    {
        public int3 TranslationCurves; // -1 means not bound
        public int4 RotationCurves; // -1 means not bound
        public int3 ScaleCurves; // -1 means not bound

        public int RotationEulerOrder; // -1 means no euler bound
        public float3 DefaultTranslation;
        public quaternion DefaultRotation;
        public float3 DefaultScale;

        internal static RootMotionNode Create(float3 defaultTranslation, quaternion defaultRotation, float3 defaultScale)
        {
            return new RootMotionNode
            {
                TranslationCurves = new int3(-1),
                RotationCurves = new int4(-1),
                ScaleCurves = new int3(-1),
                RotationEulerOrder = -1,
                DefaultTranslation = defaultTranslation,
                DefaultRotation = defaultRotation,
                DefaultScale = defaultScale
        };
        }

        internal readonly bool HasTranslationOrRotationCurves
        {
            // Any index of zero or above counts as bound, so one bound component is enough; scale
            // curves are not considered.
            get => math.any(TranslationCurves >= 0) || math.any(RotationCurves >= 0);
        }
    }
}
