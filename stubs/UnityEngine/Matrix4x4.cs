// Stand-in for the engine's UnityEngine.Matrix4x4 (column-major m<row><column> fields).
using System;

namespace UnityEngine
{
    [Serializable]
    public partial struct Matrix4x4 : IEquatable<Matrix4x4>
    {
        public float m00, m10, m20, m30;
        public float m01, m11, m21, m31;
        public float m02, m12, m22, m32;
        public float m03, m13, m23, m33;

        public static Matrix4x4 identity => new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1, m33 = 1 };

        /// <summary>
        /// This stub checks no range on row or column and reaches past the sixteen fields for an
        /// index outside 0 to 3, unlike Unity, which throws IndexOutOfRangeException.
        /// </summary>
        public unsafe float this[int row, int column]
        {
            get { fixed (float* m = &m00) return m[row + column * 4]; }
            set { fixed (float* m = &m00) m[row + column * 4] = value; }
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var r = new Matrix4x4();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    r[i, j] = a[i, 0] * b[0, j] + a[i, 1] * b[1, j] + a[i, 2] * b[2, j] + a[i, 3] * b[3, j];
            return r;
        }

        public bool Equals(Matrix4x4 other)
        {
            for (int i = 0; i < 16; i++)
                if (this[i % 4, i / 4] != other[i % 4, i / 4])
                    return false;
            return true;
        }

        public override bool Equals(object obj) => obj is Matrix4x4 other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(m00, m11, m22, m33, m03, m13, m23);
    }
}
