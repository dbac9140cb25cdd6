// Stand-in for the engine's mathematics package: the quaternion, matrix and transform functions of Unity.Mathematics.math.
namespace Unity.Mathematics
{
    public static partial class math
    {
        public enum RotationOrder : byte
        {
            XYZ,
            XZY,
            YXZ,
            YZX,
            ZXY,
            ZYX,
            Default = ZXY
        }

        public static quaternion quaternion(float4 value) => new quaternion(value);
        public static float3x3 float3x3(quaternion q) => new float3x3(q);
        public static AffineTransform AffineTransform(float3 translation, float3x3 rotationScale) => new AffineTransform(translation, rotationScale);

        public static AffineTransform AffineTransform(float3 translation, quaternion rotation, float3 scale)
        {
            var r = new float3x3(rotation);
            return new AffineTransform(translation, new float3x3(r.c0 * scale.x, r.c1 * scale.y, r.c2 * scale.z));
        }

        public static quaternion conjugate(quaternion q) => new quaternion(q.value * new float4(-1f, -1f, -1f, 1f));
        public static quaternion normalize(quaternion q) => new quaternion(normalize(q.value));
        public static quaternion normalizesafe(quaternion q) => normalizesafe(q, Mathematics.quaternion.identity);
        public static quaternion normalizesafe(quaternion q, quaternion defaultValue)
        {
            var len = dot(q.value, q.value);
            return len > FLT_MIN_NORMAL ? new quaternion(q.value * rsqrt(len)) : defaultValue;
        }

        public static quaternion mul(quaternion a, quaternion b)
        {
            float4 p = a.value, q = b.value;
            return new quaternion(
                p.w * q.x + p.x * q.w + p.y * q.z - p.z * q.y,
                p.w * q.y - p.x * q.z + p.y * q.w + p.z * q.x,
                p.w * q.z + p.x * q.y - p.y * q.x + p.z * q.w,
                p.w * q.w - p.x * q.x - p.y * q.y - p.z * q.z);
        }

        public static float3 mul(quaternion q, float3 v)
        {
            var t = 2f * cross(q.value.xyz, v);
            return v + q.value.w * t + cross(q.value.xyz, t);
        }

        public static quaternion nlerp(quaternion q1, quaternion q2, float t)
        {
            var q2v = dot(q1.value, q2.value) < 0f ? -q2.value : q2.value;
            return normalize(new quaternion(q1.value + t * (q2v - q1.value)));
        }

        public static float angle(quaternion q1, quaternion q2)
            => 2f * acos(clamp(abs(dot(normalize(q1.value), normalize(q2.value))), 0f, 1f));

        public static float3 mul(float3x3 a, float3 b) => a.c0 * b.x + a.c1 * b.y + a.c2 * b.z;
        public static float3x3 mul(float3x3 a, float3x3 b) => new float3x3(mul(a, b.c0), mul(a, b.c1), mul(a, b.c2));
        public static float3x3 scaleMul(float3 s, float3x3 m) => new float3x3(m.c0 * s, m.c1 * s, m.c2 * s);

        public static RigidTransform mul(RigidTransform a, RigidTransform b)
            => new RigidTransform(mul(a.rot, b.rot), a.pos + mul(a.rot, b.pos));

        public static RigidTransform inverse(RigidTransform t)
        {
            var invRot = conjugate(t.rot);
            return new RigidTransform(invRot, -mul(invRot, t.pos));
        }

        public static AffineTransform mul(AffineTransform a, AffineTransform b)
            => new AffineTransform(a.t + mul(a.rs, b.t), mul(a.rs, b.rs));

        // Angles of q for the extrinsic rotation order: for axes applied i, then j, then k, the
        // matrix is Rk Rj Ri, read here through the rows and columns those axes name.
        public static float3 Euler(quaternion q, RotationOrder order = RotationOrder.Default)
        {
            int i, j, k;
            switch (order)
            {
                case RotationOrder.XYZ: i = 0; j = 1; k = 2; break;
                case RotationOrder.YZX: i = 1; j = 2; k = 0; break;
                case RotationOrder.XZY: i = 0; j = 2; k = 1; break;
                case RotationOrder.YXZ: i = 1; j = 0; k = 2; break;
                case RotationOrder.ZYX: i = 2; j = 1; k = 0; break;
                default: i = 2; j = 0; k = 1; break;
            }
            // The package switches to a separate formula when the middle angle nears plus or minus
            // 90 degrees, but this stub always reads all three angles through asin and atan2 on
            // the matrix. Near that point, how the rounded matrix entries fall decides how the
            // turn is split between the two outer angles.
            var m = new float3x3(normalize(q));
            float R(int row, int col) => (col == 0 ? m.c0 : col == 1 ? m.c1 : m.c2)[row];
            var s = (j - i + 3) % 3 == 1 ? 1f : -1f;
            var euler = new float3();
            euler[j] = asin(clamp(-s * R(k, i), -1f, 1f));
            euler[i] = atan2(s * R(k, j), R(k, k));
            euler[k] = atan2(s * R(j, i), R(i, i));
            return euler;
        }
    }
}
