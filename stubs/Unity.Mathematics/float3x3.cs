// Stand-in for the engine's mathematics package: Unity.Mathematics.float3x3 (three columns).
using System;

namespace Unity.Mathematics
{
    [Serializable]
    public partial struct float3x3
    {
        public float3 c0, c1, c2;

        public static readonly float3x3 identity = new float3x3(new float3(1f, 0f, 0f), new float3(0f, 1f, 0f), new float3(0f, 0f, 1f));

        public float3x3(float3 c0, float3 c1, float3 c2) { this.c0 = c0; this.c1 = c1; this.c2 = c2; }

        public float3x3(quaternion q)
        {
            var v = q.value;
            float x2 = v.x + v.x, y2 = v.y + v.y, z2 = v.z + v.z;
            float xx = v.x * x2, yy = v.y * y2, zz = v.z * z2;
            float xy = v.x * y2, xz = v.x * z2, yz = v.y * z2;
            float wx = v.w * x2, wy = v.w * y2, wz = v.w * z2;
            c0 = new float3(1f - (yy + zz), xy + wz, xz - wy);
            c1 = new float3(xy - wz, 1f - (xx + zz), yz + wx);
            c2 = new float3(xz + wy, yz - wx, 1f - (xx + yy));
        }
    }
}
