// Stand-in for the engine's mathematics package: the scalar and vector functions of Unity.Mathematics.math.
using System;

namespace Unity.Mathematics
{
    public static partial class math
    {
        public const float PI = 3.14159265358979323846f;
        public const float EPSILON = 1.1920928955078125e-7f;
        public const float FLT_MIN_NORMAL = 1.175494351e-38f;

        public static float3 float3(float x, float y, float z) => new float3(x, y, z);
        public static float4 float4(float x, float y, float z, float w) => new float4(x, y, z, w);
        public static float4 float4(float3 xyz, float w) => new float4(xyz, w);
        public static float4 float4(float2 xy, float z, float w) => new float4(xy.x, xy.y, z, w);
        public static float4 float4(float v) => new float4(v);

        public static float select(float a, float b, bool c) => c ? b : a;
        public static double select(double a, double b, bool c) => c ? b : a;
        public static float2 select(float2 a, float2 b, bool c) => c ? b : a;
        public static float3 select(float3 a, float3 b, bool c) => c ? b : a;
        public static float4 select(float4 a, float4 b, bool c) => c ? b : a;
        public static float2 select(float2 a, float2 b, bool2 c) => new float2(c.x ? b.x : a.x, c.y ? b.y : a.y);
        public static float3 select(float3 a, float3 b, bool3 c) => new float3(c.x ? b.x : a.x, c.y ? b.y : a.y, c.z ? b.z : a.z);
        public static float4 select(float4 a, float4 b, bool4 c) => new float4(c.x ? b.x : a.x, c.y ? b.y : a.y, c.z ? b.z : a.z, c.w ? b.w : a.w);

        public static bool all(bool2 v) => v.x && v.y;
        public static bool all(bool3 v) => v.x && v.y && v.z;
        public static bool all(bool4 v) => v.x && v.y && v.z && v.w;
        public static bool any(bool2 v) => v.x || v.y;
        public static bool any(bool3 v) => v.x || v.y || v.z;
        public static bool any(bool4 v) => v.x || v.y || v.z || v.w;

        public static float dot(float2 a, float2 b) => a.x * b.x + a.y * b.y;
        public static float dot(float3 a, float3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
        public static float dot(float4 a, float4 b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
        public static float3 cross(float3 a, float3 b) => (a * b.yzx - a.yzx * b).yzx;

        public static float lengthsq(float2 v) => dot(v, v);
        public static float lengthsq(float3 v) => dot(v, v);
        public static float lengthsq(float4 v) => dot(v, v);
        public static float length(float2 v) => sqrt(dot(v, v));
        public static float length(float3 v) => sqrt(dot(v, v));
        public static float length(float4 v) => sqrt(dot(v, v));

        public static float2 normalize(float2 v) => rsqrt(dot(v, v)) * v;
        public static float3 normalize(float3 v) => rsqrt(dot(v, v)) * v;
        public static float4 normalize(float4 v) => rsqrt(dot(v, v)) * v;
        public static float3 normalizesafe(float3 v, float3 defaultValue = new float3())
        {
            var len = dot(v, v);
            return len > FLT_MIN_NORMAL ? v * rsqrt(len) : defaultValue;
        }

        public static float2 project(float2 a, float2 ontoB) => dot(a, ontoB) / dot(ontoB, ontoB) * ontoB;
        public static float3 project(float3 a, float3 ontoB) => dot(a, ontoB) / dot(ontoB, ontoB) * ontoB;
        public static float4 project(float4 a, float4 ontoB) => dot(a, ontoB) / dot(ontoB, ontoB) * ontoB;

        /// <summary>
        /// Math.Abs throws OverflowException for int.MinValue, while Unity.Mathematics computes
        /// max(-x, x) and returns int.MinValue unchanged.
        /// </summary>
        public static int abs(int x) => Math.Abs(x);
        public static float abs(float x) => Math.Abs(x);
        public static double abs(double x) => Math.Abs(x);
        public static float2 abs(float2 v) => new float2(abs(v.x), abs(v.y));
        public static float3 abs(float3 v) => new float3(abs(v.x), abs(v.y), abs(v.z));
        public static float4 abs(float4 v) => new float4(abs(v.x), abs(v.y), abs(v.z), abs(v.w));

        public static int min(int a, int b) => Math.Min(a, b);
        /// <summary>
        /// Math.Min and Math.Max return NaN when either argument is NaN, while Unity.Mathematics
        /// min and max return the other argument, so min(NaN, 1f) gives NaN here but 1 there.
        /// </summary>
        public static float min(float a, float b) => Math.Min(a, b);
        public static int max(int a, int b) => Math.Max(a, b);
        public static float max(float a, float b) => Math.Max(a, b);

        /// <summary>
        /// Because min and max here pass NaN through, clamp and saturate of NaN give NaN in this
        /// stub, unlike Unity.Mathematics, whose NaN-skipping min and max make clamp return one of
        /// the bounds.
        /// </summary>
        public static float clamp(float x, float a, float b) => max(a, min(b, x));
        public static float saturate(float x) => clamp(x, 0f, 1f);
        public static float2 saturate(float2 v) => new float2(saturate(v.x), saturate(v.y));
        public static float3 saturate(float3 v) => new float3(saturate(v.x), saturate(v.y), saturate(v.z));
        public static float4 saturate(float4 v) => new float4(saturate(v.x), saturate(v.y), saturate(v.z), saturate(v.w));

        public static float lerp(float a, float b, float t) => a + t * (b - a);
        public static float3 lerp(float3 a, float3 b, float t) => a + t * (b - a);
        public static float mad(float a, float b, float c) => a * b + c;
        public static float3 mad(float3 a, float3 b, float3 c) => a * b + c;
        public static float4 mad(float4 a, float4 b, float4 c) => a * b + c;

        public static float sign(float x) => x > 0f ? 1f : x < 0f ? -1f : 0f;
        public static double sign(double x) => x > 0.0 ? 1.0 : x < 0.0 ? -1.0 : 0.0;
        public static float chgsign(float x, float y) => BitConverter.Int32BitsToSingle(BitConverter.SingleToInt32Bits(x) ^ (BitConverter.SingleToInt32Bits(y) & int.MinValue));
        public static float3 chgsign(float3 x, float3 y) => new float3(chgsign(x.x, y.x), chgsign(x.y, y.y), chgsign(x.z, y.z));
        public static float4 chgsign(float4 x, float4 y) => new float4(chgsign(x.x, y.x), chgsign(x.y, y.y), chgsign(x.z, y.z), chgsign(x.w, y.w));

        public static bool isfinite(float x) => float.IsFinite(x);
        public static bool2 isfinite(float2 v) => new bool2(isfinite(v.x), isfinite(v.y));
        public static bool3 isfinite(float3 v) => new bool3(isfinite(v.x), isfinite(v.y), isfinite(v.z));
        public static bool4 isfinite(float4 v) => new bool4(isfinite(v.x), isfinite(v.y), isfinite(v.z), isfinite(v.w));

        public static float fmod(float x, float y) => x % y;
        public static float2 fmod(float2 x, float2 y) => new float2(x.x % y.x, x.y % y.y);
        public static float3 fmod(float3 x, float3 y) => new float3(x.x % y.x, x.y % y.y, x.z % y.z);
        public static float4 fmod(float4 x, float4 y) => new float4(x.x % y.x, x.y % y.y, x.z % y.z, x.w % y.w);

        public static float rcp(float x) => 1f / x;
        public static float2 rcp(float2 v) => 1f / v;
        public static float3 rcp(float3 v) => 1f / v;
        public static float4 rcp(float4 v) => 1f / v;
        public static float sqrt(float x) => MathF.Sqrt(x);
        public static float2 sqrt(float2 v) => new float2(sqrt(v.x), sqrt(v.y));
        public static float3 sqrt(float3 v) => new float3(sqrt(v.x), sqrt(v.y), sqrt(v.z));
        public static float4 sqrt(float4 v) => new float4(sqrt(v.x), sqrt(v.y), sqrt(v.z), sqrt(v.w));
        public static float rsqrt(float x) => 1f / MathF.Sqrt(x);
        public static float2 rsqrt(float2 v) => 1f / sqrt(v);
        public static float3 rsqrt(float3 v) => 1f / sqrt(v);
        public static float4 rsqrt(float4 v) => 1f / sqrt(v);

        public static float log(float x) => MathF.Log(x);
        public static float2 log(float2 v) => new float2(log(v.x), log(v.y));
        public static float3 log(float3 v) => new float3(log(v.x), log(v.y), log(v.z));
        public static float4 log(float4 v) => new float4(log(v.x), log(v.y), log(v.z), log(v.w));
        public static float log2(float x) => MathF.Log2(x);
        public static float2 log2(float2 v) => new float2(log2(v.x), log2(v.y));
        public static float3 log2(float3 v) => new float3(log2(v.x), log2(v.y), log2(v.z));
        public static float4 log2(float4 v) => new float4(log2(v.x), log2(v.y), log2(v.z), log2(v.w));
        public static float log10(float x) => MathF.Log10(x);
        public static float2 log10(float2 v) => new float2(log10(v.x), log10(v.y));
        public static float3 log10(float3 v) => new float3(log10(v.x), log10(v.y), log10(v.z));
        public static float4 log10(float4 v) => new float4(log10(v.x), log10(v.y), log10(v.z), log10(v.w));

        public static float round(float x) => MathF.Round(x, MidpointRounding.ToEven);
        public static float3 round(float3 v) => new float3(round(v.x), round(v.y), round(v.z));
        public static float4 round(float4 v) => new float4(round(v.x), round(v.y), round(v.z), round(v.w));
        public static float ceil(float x) => MathF.Ceiling(x);
        public static float sin(float x) => MathF.Sin(x);
        public static float cos(float x) => MathF.Cos(x);
        public static float acos(float x) => MathF.Acos(x);
        public static float asin(float x) => MathF.Asin(x);
        public static float atan2(float y, float x) => MathF.Atan2(y, x);
        public static float radians(float x) => x * (PI / 180f);
        public static float3 radians(float3 v) => v * (PI / 180f);
        public static float degrees(float x) => x * (180f / PI);
        public static float3 degrees(float3 v) => v * (180f / PI);
    }
}
