// Stand-in for the engine's UnityEngine.Transform world space: position, lossy scale and the point transforms (translation and scale; rotation is not applied).
namespace UnityEngine
{
    public partial class Transform
    {
        public Vector3 position
        {
            get => parent == null ? localPosition : parent.TransformPoint(localPosition);
            set => localPosition = parent == null ? value : parent.InverseTransformPoint(value);
        }

        public Vector3 lossyScale => parent == null ? localScale : Scale(parent.lossyScale, localScale);

        public Matrix4x4 worldToLocalMatrix
        {
            get
            {
                Vector3 s = lossyScale, p = position;
                return new Matrix4x4 { m00 = 1 / s.x, m11 = 1 / s.y, m22 = 1 / s.z, m33 = 1, m03 = -p.x / s.x, m13 = -p.y / s.y, m23 = -p.z / s.z };
            }
        }

        /// <summary>
        /// Applies only scale and translation up the parent chain, unlike Unity, which also applies
        /// each transform's rotation; position, worldToLocalMatrix and InverseTransformPoint here
        /// leave rotation out in the same way.
        /// </summary>
        public Vector3 TransformPoint(Vector3 point)
        {
            var local = localPosition + Scale(localScale, point);
            return parent == null ? local : parent.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            var inParent = (parent == null ? point : parent.InverseTransformPoint(point)) - localPosition;
            return new Vector3(inParent.x / localScale.x, inParent.y / localScale.y, inParent.z / localScale.z);
        }

        static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
    }
}
