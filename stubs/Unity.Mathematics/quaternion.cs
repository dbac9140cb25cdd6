// Stand-in for the engine's mathematics package: Unity.Mathematics.quaternion (x, y, z, w in value; Euler angles in radians, applied extrinsically in the order the RotationOrder names).
using System;

namespace Unity.Mathematics
{
    [Serializable]
    public partial struct quaternion : IEquatable<quaternion>
    {
        public float4 value;

        public static readonly quaternion identity = new quaternion(0f, 0f, 0f, 1f);

        public quaternion(float x, float y, float z, float w) { value = new float4(x, y, z, w); }
        public quaternion(float4 value) { this.value = value; }

        public static implicit operator quaternion(float4 v) => new quaternion(v);

        public static quaternion AxisAngle(float3 axis, float angle)
        {
            var s = math.sin(0.5f * angle);
            return new quaternion(new float4(axis * s, math.cos(0.5f * angle)));
        }

        public static quaternion Euler(float3 xyz, math.RotationOrder order = math.RotationOrder.ZXY)
        {
            var qx = AxisAngle(new float3(1f, 0f, 0f), xyz.x);
            var qy = AxisAngle(new float3(0f, 1f, 0f), xyz.y);
            var qz = AxisAngle(new float3(0f, 0f, 1f), xyz.z);
            switch (order)
            {
                case math.RotationOrder.XYZ: return math.mul(qz, math.mul(qy, qx));
                case math.RotationOrder.XZY: return math.mul(qy, math.mul(qz, qx));
                case math.RotationOrder.YXZ: return math.mul(qz, math.mul(qx, qy));
                case math.RotationOrder.YZX: return math.mul(qx, math.mul(qz, qy));
                case math.RotationOrder.ZYX: return math.mul(qx, math.mul(qy, qz));
                default: return math.mul(qy, math.mul(qx, qz));
            }
        }

        public bool Equals(quaternion other) => value.Equals(other.value);
        public override bool Equals(object o) => o is quaternion other && Equals(other);
        public override int GetHashCode() => value.GetHashCode();
        /// <summary>
        /// Prints the bare component values, where Unity.Mathematics writes each one with an f
        /// after it, as in quaternion(0f, 0f, 0f, 1f).
        /// </summary>
        public override string ToString() => $"quaternion({value.x}, {value.y}, {value.z}, {value.w})";
    }
}
