// Stand-in for the engine's UnityEngine.Vector2, Rect and Matrix4x4 members the UI code calls: the Vector2/Vector3 conversions, Rect from position and size with its edges and overlap test, and Matrix4x4.MultiplyPoint.
namespace UnityEngine
{
    public partial struct Vector2
    {
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public partial struct Rect
    {
        public Rect(Vector2 position, Vector2 size) : this(position.x, position.y, size.x, size.y) { }

        /// <summary>
        /// These edges are read-only in this stub. In Unity, setting xMin or yMin moves that edge
        /// and keeps the opposite edge where it was.
        /// </summary>
        public float xMin => x;
        public float yMin => y;
        /// <summary>
        /// These are read-only in this stub. Unity's Rect also has setters for position and size.
        /// </summary>
        public Vector2 position => new Vector2(x, y);
        public Vector2 size => new Vector2(width, height);
        public Vector2 center => new Vector2(x + width / 2f, y + height / 2f);

        public bool Overlaps(Rect other, bool allowInverse)
        {
            Rect a = allowInverse ? Normalized(this) : this, b = allowInverse ? Normalized(other) : other;
            return b.xMax > a.x && b.x < a.xMax && b.yMax > a.y && b.y < a.yMax;
        }

        static Rect Normalized(Rect r) => new Rect(System.Math.Min(r.x, r.xMax), System.Math.Min(r.y, r.yMax), System.Math.Abs(r.width), System.Math.Abs(r.height));
    }

    public partial struct Matrix4x4
    {
        public Vector3 MultiplyPoint(Vector3 point)
        {
            float w = m30 * point.x + m31 * point.y + m32 * point.z + m33;
            return new Vector3(
                (m00 * point.x + m01 * point.y + m02 * point.z + m03) / w,
                (m10 * point.x + m11 * point.y + m12 * point.z + m13) / w,
                (m20 * point.x + m21 * point.y + m22 * point.z + m23) / w);
        }
    }
}
