using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// Four quaternions stored as structure of arrays: lane i of x, y, z and w is quaternion i.
    /// </summary>
    public struct quaternion4
    {
        public float4 x;
        public float4 y;
        public float4 z;
        public float4 w;

        public quaternion4(quaternion q0, quaternion q1, quaternion q2, quaternion q3)
        {
            x = new float4(q0.value.x, q1.value.x, q2.value.x, q3.value.x);
            y = new float4(q0.value.y, q1.value.y, q2.value.y, q3.value.y);
            z = new float4(q0.value.z, q1.value.z, q2.value.z, q3.value.z);
            w = new float4(q0.value.w, q1.value.w, q2.value.w, q3.value.w);
        }
    }
}
