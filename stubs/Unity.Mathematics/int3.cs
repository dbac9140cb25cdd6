// Stand-in for the engine's mathematics package: Unity.Mathematics.int3.
using System;

namespace Unity.Mathematics
{
    [Serializable]
    public partial struct int3 : IEquatable<int3>
    {
        public int x, y, z;

        public int3(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }
        public int3(int v) { x = v; y = v; z = v; }

        public static implicit operator int3(int v) => new int3(v);


        public static bool3 operator <(int3 a, int3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
        public static bool3 operator <(int3 a, int b) => new bool3(a.x < b, a.y < b, a.z < b);
        public static bool3 operator <=(int3 a, int3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
        public static bool3 operator <=(int3 a, int b) => new bool3(a.x <= b, a.y <= b, a.z <= b);
        public static bool3 operator >(int3 a, int3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
        public static bool3 operator >(int3 a, int b) => new bool3(a.x > b, a.y > b, a.z > b);
        public static bool3 operator >=(int3 a, int3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
        public static bool3 operator >=(int3 a, int b) => new bool3(a.x >= b, a.y >= b, a.z >= b);
        public static bool3 operator ==(int3 a, int3 b) => new bool3(a.x == b.x, a.y == b.y, a.z == b.z);
        public static bool3 operator ==(int3 a, int b) => new bool3(a.x == b, a.y == b, a.z == b);
        public static bool3 operator !=(int3 a, int3 b) => new bool3(a.x != b.x, a.y != b.y, a.z != b.z);
        public static bool3 operator !=(int3 a, int b) => new bool3(a.x != b, a.y != b, a.z != b);

        /// <summary>
        /// Unlike Unity.Mathematics, which throws ArgumentException for an index outside 0 to 2
        /// when collections checks are enabled, this stub does no range check.
        /// </summary>
        public unsafe int this[int index]
        {
            get { fixed (int3* p = &this) return ((int*)p)[index]; }
            set { fixed (int3* p = &this) ((int*)p)[index] = value; }
        }

        public bool Equals(int3 other) => x == other.x && y == other.y && z == other.z;
        public override bool Equals(object o) => o is int3 other && Equals(other);
        /// <summary>
        /// HashCode.Combine is seeded per process, so hashes change between runs and differ from
        /// Unity.Mathematics, which hashes the components with math.hash.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(x, y, z);
        public override string ToString() => $"int3({x}, {y}, {z})";
    }
}
