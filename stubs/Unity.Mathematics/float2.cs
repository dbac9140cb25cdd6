// Stand-in for the engine's mathematics package: Unity.Mathematics.float2.
using System;

namespace Unity.Mathematics
{
    [Serializable]
    public partial struct float2 : IEquatable<float2>
    {
        public float x, y;

        public static readonly float2 zero;

        public float2(float x, float y) { this.x = x; this.y = y; }
        public float2(float v) { x = v; y = v; }

        public static implicit operator float2(float v) => new float2(v);

        public static float2 operator +(float2 a, float2 b) => new float2(a.x + b.x, a.y + b.y);
        public static float2 operator +(float2 a, float b) => new float2(a.x + b, a.y + b);
        public static float2 operator +(float a, float2 b) => new float2(a + b.x, a + b.y);
        public static float2 operator -(float2 a, float2 b) => new float2(a.x - b.x, a.y - b.y);
        public static float2 operator -(float2 a, float b) => new float2(a.x - b, a.y - b);
        public static float2 operator -(float a, float2 b) => new float2(a - b.x, a - b.y);
        public static float2 operator *(float2 a, float2 b) => new float2(a.x * b.x, a.y * b.y);
        public static float2 operator *(float2 a, float b) => new float2(a.x * b, a.y * b);
        public static float2 operator *(float a, float2 b) => new float2(a * b.x, a * b.y);
        public static float2 operator /(float2 a, float2 b) => new float2(a.x / b.x, a.y / b.y);
        public static float2 operator /(float2 a, float b) => new float2(a.x / b, a.y / b);
        public static float2 operator /(float a, float2 b) => new float2(a / b.x, a / b.y);
        public static float2 operator -(float2 a) => new float2(-a.x, -a.y);

        public static bool2 operator <(float2 a, float2 b) => new bool2(a.x < b.x, a.y < b.y);
        public static bool2 operator <(float2 a, float b) => new bool2(a.x < b, a.y < b);
        public static bool2 operator <=(float2 a, float2 b) => new bool2(a.x <= b.x, a.y <= b.y);
        public static bool2 operator <=(float2 a, float b) => new bool2(a.x <= b, a.y <= b);
        public static bool2 operator >(float2 a, float2 b) => new bool2(a.x > b.x, a.y > b.y);
        public static bool2 operator >(float2 a, float b) => new bool2(a.x > b, a.y > b);
        public static bool2 operator >=(float2 a, float2 b) => new bool2(a.x >= b.x, a.y >= b.y);
        public static bool2 operator >=(float2 a, float b) => new bool2(a.x >= b, a.y >= b);
        public static bool2 operator ==(float2 a, float2 b) => new bool2(a.x == b.x, a.y == b.y);
        public static bool2 operator ==(float2 a, float b) => new bool2(a.x == b, a.y == b);
        public static bool2 operator !=(float2 a, float2 b) => new bool2(a.x != b.x, a.y != b.y);
        public static bool2 operator !=(float2 a, float b) => new bool2(a.x != b, a.y != b);

        /// <summary>
        /// Unlike Unity.Mathematics, which throws ArgumentException for an index outside 0 to 1
        /// when collections checks are enabled, this stub does no range check.
        /// </summary>
        public unsafe float this[int index]
        {
            get { fixed (float2* p = &this) return ((float*)p)[index]; }
            set { fixed (float2* p = &this) ((float*)p)[index] = value; }
        }

        public bool Equals(float2 other) => x == other.x && y == other.y;
        public override bool Equals(object o) => o is float2 other && Equals(other);
        /// <summary>
        /// HashCode.Combine is seeded per process, so hashes change between runs and differ from
        /// Unity.Mathematics, which hashes the components' bits with math.hash.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(x, y);
        /// <summary>
        /// Gives float2(1, 2) where Unity.Mathematics writes each component with an f suffix, as
        /// float2(1f, 2f).
        /// </summary>
        public override string ToString() => $"float2({x}, {y})";
    }
}
