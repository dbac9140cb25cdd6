// Stand-in for the engine's mathematics package: Unity.Mathematics.float3.
using System;

namespace Unity.Mathematics
{
    [Serializable]
    public partial struct float3 : IEquatable<float3>
    {
        public float x, y, z;

        public static readonly float3 zero;

        public float3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public float3(float v) { x = v; y = v; z = v; }

        public static implicit operator float3(float v) => new float3(v);

        public static float3 operator +(float3 a, float3 b) => new float3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static float3 operator +(float3 a, float b) => new float3(a.x + b, a.y + b, a.z + b);
        public static float3 operator +(float a, float3 b) => new float3(a + b.x, a + b.y, a + b.z);
        public static float3 operator -(float3 a, float3 b) => new float3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static float3 operator -(float3 a, float b) => new float3(a.x - b, a.y - b, a.z - b);
        public static float3 operator -(float a, float3 b) => new float3(a - b.x, a - b.y, a - b.z);
        public static float3 operator *(float3 a, float3 b) => new float3(a.x * b.x, a.y * b.y, a.z * b.z);
        public static float3 operator *(float3 a, float b) => new float3(a.x * b, a.y * b, a.z * b);
        public static float3 operator *(float a, float3 b) => new float3(a * b.x, a * b.y, a * b.z);
        public static float3 operator /(float3 a, float3 b) => new float3(a.x / b.x, a.y / b.y, a.z / b.z);
        public static float3 operator /(float3 a, float b) => new float3(a.x / b, a.y / b, a.z / b);
        public static float3 operator /(float a, float3 b) => new float3(a / b.x, a / b.y, a / b.z);
        public static float3 operator -(float3 a) => new float3(-a.x, -a.y, -a.z);

        public static bool3 operator <(float3 a, float3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
        public static bool3 operator <(float3 a, float b) => new bool3(a.x < b, a.y < b, a.z < b);
        public static bool3 operator <=(float3 a, float3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
        public static bool3 operator <=(float3 a, float b) => new bool3(a.x <= b, a.y <= b, a.z <= b);
        public static bool3 operator >(float3 a, float3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
        public static bool3 operator >(float3 a, float b) => new bool3(a.x > b, a.y > b, a.z > b);
        public static bool3 operator >=(float3 a, float3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
        public static bool3 operator >=(float3 a, float b) => new bool3(a.x >= b, a.y >= b, a.z >= b);
        public static bool3 operator ==(float3 a, float3 b) => new bool3(a.x == b.x, a.y == b.y, a.z == b.z);
        public static bool3 operator ==(float3 a, float b) => new bool3(a.x == b, a.y == b, a.z == b);
        public static bool3 operator !=(float3 a, float3 b) => new bool3(a.x != b.x, a.y != b.y, a.z != b.z);
        public static bool3 operator !=(float3 a, float b) => new bool3(a.x != b, a.y != b, a.z != b);

        /// <summary>
        /// Unlike Unity.Mathematics, which throws ArgumentException for an index outside 0 to 2
        /// when collections checks are enabled, this stub does no range check.
        /// </summary>
        public unsafe float this[int index]
        {
            get { fixed (float3* p = &this) return ((float*)p)[index]; }
            set { fixed (float3* p = &this) ((float*)p)[index] = value; }
        }

        public readonly float2 xy => new float2(x, y);
        public readonly float3 xzy => new float3(x, z, y);
        public readonly float3 yzx => new float3(y, z, x);
        public readonly float3 yxz => new float3(y, x, z);
        public readonly float3 zxy => new float3(z, x, y);
        public readonly float3 zyx => new float3(z, y, x);
        public readonly float3 yxx => new float3(y, x, x);
        public readonly float3 zzy => new float3(z, z, y);

        public bool Equals(float3 other) => x == other.x && y == other.y && z == other.z;
        public override bool Equals(object o) => o is float3 other && Equals(other);
        /// <summary>
        /// HashCode.Combine is seeded per process, so hashes change between runs and differ from
        /// Unity.Mathematics, which hashes the components' bits with math.hash.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(x, y, z);
        /// <summary>
        /// Gives float3(1, 2, 3) where Unity.Mathematics writes each component with an f suffix, as
        /// float3(1f, 2f, 3f).
        /// </summary>
        public override string ToString() => $"float3({x}, {y}, {z})";
    }
}
