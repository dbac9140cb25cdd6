using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// A local transform: translation, rotation and scale, applied scale first.
    /// </summary>
    public struct TRS
    {
        public float3 t;
        public quaternion r;
        public float3 s;

        public static TRS identity => new TRS { t = float3.zero, r = quaternion.identity, s = new float3(1f) };
    }
}
