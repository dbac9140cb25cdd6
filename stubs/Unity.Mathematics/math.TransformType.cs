// Stand-in for the engine's mathematics package, continued: the two transform helpers the entities
// module's transform code uses (a scale's transform type, a quaternion's normalization on its float4).
namespace Unity.Mathematics
{
    public static partial class math
    {
        /// <summary>0 for the scale (1, 1, 1), 1 for another uniform scale, 2 for a non-uniform one; plus 4 when the scale mirrors.</summary>
        public static byte CalculateTransformType(float3 scale)
        {
            byte type = (byte)(scale.x == scale.y && scale.y == scale.z ? (scale.x == 1f ? 0 : 1) : 2);
            return (byte)(scale.x * scale.y * scale.z < 0f ? type | 4 : type);
        }

        public static float4 quatNormalize(float4 q) => normalize(q);
    }
}
