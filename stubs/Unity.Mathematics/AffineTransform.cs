// Stand-in for the engine's mathematics package: Unity.Mathematics.AffineTransform (a rotation-scale matrix, then a translation).
using System;

namespace Unity.Mathematics
{
    [Serializable]
    public struct AffineTransform
    {
        public float3x3 rs;
        public float3 t;

        public AffineTransform(float3 translation, float3x3 rotationScale) { rs = rotationScale; t = translation; }
    }
}
