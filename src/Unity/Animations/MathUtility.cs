/*
 * Collects static math helpers for the animation code. They cover angle wrapping and "safe"
 * reciprocal, root, log and modulo variants that return zero or a given default instead of
 * infinity or NaN. There is also a polynomial sine/cosine approximation, plus quaternion helpers
 * for shortest arc, inverse, swing-twist and weighting, Euler-angle continuity helpers, and
 * TRS-to-AffineTransform conversions. Every field is a constant, so the methods share no state and
 * can be called in any order. Most guards use math.select, which computes both candidate values
 * and keeps one, so a NaN produced in the discarded branch never reaches the result.
 */
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Mathematics;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibility]
    internal static class MathUtility
    {
        /// <summary>
        /// Converts radians to turns: fastsin, fastcos and syncEuler multiply by it so that one
        /// full circle becomes 1.0.
        /// </summary>
        internal const float k_OneOverTwoPI = 0.159154943f;
        internal const float k_InversePI = 0.318309873f;

        // This constant is our tolerance to consider two directions are to be considered
        // opposite when computing the shortest arc between two rotations.
        // Value of 1e-6f should be a good compromise between precision; slerp with quaternion
        // nearly 180 degrees apart will flip at angle above 179.95 degrees
        internal const float k_OppositeDirectionsTolerance = 1e-6f;

        // Perform one turn of unwinding.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float unwind_once(float a)
        {
            // Only one ±2π shift is applied, so the result lands in [-π, π] only for inputs within
            // (-3π, 3π): 4 becomes about -2.283, but 10 becomes about 3.717. At most one branch
            // fires, since adding 2π to a value below -π cannot push it above π.
            if (a < -math.PI)
            {
                a += (2.0f * math.PI);
            }

            if (a > math.PI)
            {
                a -= (2.0f * math.PI);
            }

            return a;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static AffineTransform affineIdentity()
        {
            // Zero translation with an identity rotation-scale matrix.
            return math.AffineTransform(float3.zero, float3x3.identity);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 one()
        {
            return new float3(1.0f);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float sgn(float x)
        {
            // Zero, negative zero and NaN all fail x < 0, so they return +1; only strictly
            // negative values give -1.
            return math.select(1.0f, -1.0f, x < 0.0f);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static double sgn(double x)
        {
            return math.select(1.0d, -1.0d, x < 0.0d);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float unwind(float x)
        {
            // math.fmod truncates, so the remainder keeps the sign of x + π and lies in (-2π, 2π);
            // the select shifts negative remainders up by π and the rest down by π, giving [-π,
            // π). Example: x = 4 gives fmod(7.142, 6.283) = 0.858, then 0.858 - π ≈ -2.283; x = -4
            // gives -0.858, then ≈ 2.283; x = π lands at -π.
            x = math.fmod(x + math.PI, 2.0f * math.PI);
            return math.select(x - math.PI, x + math.PI, x < 0.0f);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 unwind(float2 x)
        {
            // Same per-component wrap as the scalar overload.
            x = math.fmod(x + math.PI, 2.0f * math.PI);
            return math.select(x - math.PI, x + math.PI, x < 0.0f);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 unwind(float3 x)
        {
            x = math.fmod(x + math.PI, 2.0f * math.PI);
            return math.select(x - math.PI, x + math.PI, x < 0.0f);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 unwind(float4 x)
        {
            x = math.fmod(x + math.PI, 2.0f * math.PI);
            return math.select(x - math.PI, x + math.PI, x < 0.0f);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float deltaangle(float from, float to)
        {
            // Signed shortest difference: from 3 to -3 radians the raw difference -6 wraps to
            // about 0.283, the short way across ±π.
            return unwind(to - from);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 deltaangle(float2 from, float2 to)
        {
            return unwind(to - from);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 deltaangle(float3 from, float3 to)
        {
            return unwind(to - from);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 deltaangle(float4 from, float4 to)
        {
            return unwind(to - from);
        }

        /// <summary>
        /// Any component with |x| at or below epsilon returns 0 instead of infinity; with the
        /// default epsilon only zero and subnormal values are caught. NaN also gives 0 because the
        /// comparison is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float rcpsafe(float x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rcp(x), math.abs(x) > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 rcpsafe(float2 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rcp(x), math.abs(x) > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 rcpsafe(float3 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rcp(x), math.abs(x) > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 rcpsafe(float4 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rcp(x), math.abs(x) > epsilon); }

        /// <summary>
        /// Zero, negative and NaN inputs give 0 rather than NaN.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float sqrtsafe(float x) { return math.select(0.0f, math.sqrt(x), x > 0.0f); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 sqrtsafe(float2 x) { return math.select(0.0f, math.sqrt(x), x > 0.0f); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 sqrtsafe(float3 x) { return math.select(0.0f, math.sqrt(x), x > 0.0f); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 sqrtsafe(float4 x) { return math.select(0.0f, math.sqrt(x), x > 0.0f); }

        /// <summary>
        /// Unlike rcpsafe the test is on x itself, not |x|, so every negative input, NaN and
        /// anything up to epsilon gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float rsqrtsafe(float x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rsqrt(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 rsqrtsafe(float2 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rsqrt(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 rsqrtsafe(float3 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rsqrt(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 rsqrtsafe(float4 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.rsqrt(x), x > epsilon); }

        /// <summary>
        /// Same threshold rule as rsqrtsafe; since log(1) is also 0, a zero result does not
        /// distinguish a rejected input from an input of 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float logsafe(float x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 logsafe(float2 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 logsafe(float3 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 logsafe(float4 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log(x), x > epsilon); }

        /// <summary>
        /// The log2 and log10 variants below follow the same threshold rule as logsafe.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float log2safe(float x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log2(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 log2safe(float2 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log2(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 log2safe(float3 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log2(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 log2safe(float4 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log2(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float log10safe(float x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log10(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 log10safe(float2 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log10(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 log10safe(float3 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log10(x), x > epsilon); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 log10safe(float4 x, float epsilon = math.FLT_MIN_NORMAL) { return math.select(0.0f, math.log10(x), x > epsilon); }

        /// <summary>
        /// Only a divisor of ±0 or NaN selects 0; any nonzero divisor, however small, goes through
        /// math.fmod.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float fmodsafe(float x, float y) { return math.select(0.0f, math.fmod(x, y), math.abs(y) > 0.0f); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 fmodsafe(float2 x, float2 y) { return math.select(0.0f, math.fmod(x, y), math.abs(y) > 0.0f); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 fmodsafe(float3 x, float3 y) { return math.select(0.0f, math.fmod(x, y), math.abs(y) > 0.0f); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 fmodsafe(float4 x, float4 y) { return math.select(0.0f, math.fmod(x, y), math.abs(y) > 0.0f); }

        /// <summary>
        /// math.project scales the normal by dot(a, n) / dot(n, n), so the normal need not be unit
        /// length. Example: a = (3, 4), n = (0, 2) removes (0, 4) and gives (3, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 projectonplane(float2 a, float2 planeNormal) { return a - math.project(a, planeNormal); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 projectonplane(float3 a, float3 planeNormal) { return a - math.project(a, planeNormal); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 projectonplane(float4 a, float4 planeNormal) { return a - math.project(a, planeNormal); }

        /// <summary>
        /// A zero normal makes the projection divide 0 by 0; if any component of the result is not
        /// finite, the whole vector becomes defaultValue, which is zero unless supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 projectonplanesafe(float2 a, float2 planeNormal, float2 defaultValue = new float2()) { float2 result = projectonplane(a, planeNormal); return math.select(defaultValue, result, math.all(math.isfinite(result))); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 projectonplanesafe(float3 a, float3 planeNormal, float3 defaultValue = new float3()) { float3 result = projectonplane(a, planeNormal); return math.select(defaultValue, result, math.all(math.isfinite(result))); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 projectonplanesafe(float4 a, float4 planeNormal, float4 defaultValue = new float4()) { float4 result = projectonplane(a, planeNormal); return math.select(defaultValue, result, math.all(math.isfinite(result))); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float angle(float2 a, float2 b)
        {
            // The cosine uses rsqrt of each squared length, so a zero-length input gives 0 ×
            // infinity = NaN and the method returns 0; overflowing lengths also return 0. The
            // clamp keeps rounding just outside [-1, 1] away from acos. Example: a = (1, 0), b =
            // (0, 2) gives c = 0 and π/2.
            float lsa = math.lengthsq(a);
            float lsb = math.lengthsq(b);
            float c = math.dot(a, b) * math.rsqrt(lsa) * math.rsqrt(lsb);
            return math.select(0.0f, math.acos(math.clamp(c, -1.0f, 1.0f)), math.isfinite(c) & math.isfinite(lsa) & math.isfinite(lsb));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float angle(float3 a, float3 b)
        {
            // Same steps and fallbacks as the float2 overload.
            float lsa = math.lengthsq(a);
            float lsb = math.lengthsq(b);
            float c = math.dot(a, b) * math.rsqrt(lsa) * math.rsqrt(lsb);
            return math.select(0.0f, math.acos(math.clamp(c, -1.0f, 1.0f)), math.isfinite(c) & math.isfinite(lsa) & math.isfinite(lsb));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float fastsin(float x)
        {
            // Narrower overloads pad with zeros into the float4 version and read back only the
            // lanes they filled.
            return fastsin(math.float4(x)).x;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 fastsin(float2 x)
        {
            return fastsin(math.float4(x, 0.0f, 0.0f)).xy;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 fastsin(float3 x)
        {
            return fastsin(math.float4(x, 0.0f)).xyz;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 fastsin(float4 x)
        {
            // Subtracting a quarter turn lets sine reuse the cosine-shaped fold: x = 0 becomes
            // -0.25 and folds to 0, x = π/2 becomes 0 and folds to 0.25. After folding, every lane
            // lies in [-0.25, 0.25] turns, the range polysincos works on.
            x = math.mad(x, new float4(k_OneOverTwoPI), new float4(-0.25f)); // transform into domain [-.25, .75]
            x = 0.25f - math.abs(x - math.round(x)); // triangle wave [0, .25][.25, .75][.75, 1.0] -> [0, .25][.25, .5][.5, .25]

            return polysincos(x);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float fastcos(float x)
        {
            return fastcos(math.float4(x)).x;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float2 fastcos(float2 x)
        {
            return fastcos(math.float4(x, 0.0f, 0.0f)).xy;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 fastcos(float3 x)
        {
            return fastcos(math.float4(x, 0.0f)).xyz;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float4 fastcos(float4 x)
        {
            // No quarter-turn shift here: x = 0 folds to 0.25, the polynomial's peak, and x = π
            // folds to -0.25.
            x *= k_OneOverTwoPI;
            x = 0.25f - math.abs(x - math.round(x));

            return polysincos(x);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static float4 polysincos(float4 x)
        {
            // Evaluates an odd polynomial x·P(x²) in Horner form through nested math.mad calls, so
            // the sign follows x. Traced at x = 0.25: x² = 0.0625, the nested terms give about
            // -74.09, 76.97, -36.53 and 4.0, and 0.25 × 4.0 = 1.0; x = 0 gives 0.
            float4 x2 = x * x;
            return x * math.mad(
                    x2, math.mad(
                        x2, math.mad(
                            x2, math.mad(
                                x2, 39.657032f, -76.56862f
                            ), 81.60182f
                        ), -41.34166f
                    ), 6.283185f
                );
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static quaternion scaleMulQuat(float3 scale, quaternion q)
        {
            // s is ±1 per axis with the sign bit of scale, so -0 counts as negative. Each vector
            // component of q is negated when the product of the other two axes' signs is negative,
            // and w keeps its sign because the fourth lane is +0. Example: scale (-1, 2, 3) gives
            // s = (-1, 1, 1) and products (1, -1, -1), so x is kept while y and z flip.
            var s = math.chgsign(one(), scale);
            return (quaternion)math.chgsign(q.value, (new float4(s.yxx * s.zzy, 0.0f)));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static quaternion add(quaternion p, quaternion q)
        {
            // q and -q are the same rotation, so q is negated whenever the dot product's sign bit
            // is set, keeping both in one hemisphere before adding; the sum is left unnormalized.
            return (quaternion)(p.value + math.chgsign(q.value, math.dot(p.value, q.value)));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static quaternion quatWeight(quaternion q, float weight)
        {
            // Scales only the vector part, keeps w, then renormalizes: weight 1 returns q
            // normalized, and weight 0 leaves just w. The angle is not proportional to weight: a
            // half-turn (1, 0, 0, 0) at weight 0.5 becomes (0.5, 0, 0, 0), which normalizes back
            // to the same half-turn.
            return math.normalizesafe(math.quaternion(math.float4(q.value.xyz * weight, q.value.w)));
        }

        internal static RigidTransform rigidPow(RigidTransform x, uint pow)
        {
            // Exponentiation by squaring: each pass multiplies r by the current power when the low
            // bit of pow is set, then squares x. pow = 5 (binary 101) sets r = x, skips x², then
            // multiplies by x⁴ for x⁵; pow = 0 returns identity.
            RigidTransform r = RigidTransform.identity;
            while (pow > 0)
            {
                if ((pow & 1) == 1)
                    r = math.mul(r, x);
                x = math.mul(x, x);
                pow = pow >> 1;
            }

            return r;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static quaternion fromToRotation(float3 from, float3 to)
        {
            // For unit vectors, (cross, 1 + dot) equals the half-angle quaternion scaled by
            // 2cos(θ/2), so normalizing yields the rotation. Example: (1,0,0) to (0,1,0) gives
            // (0,0,1,1), which normalizes to 90° about Z. Zero-length inputs produce NaN and
            // exactly opposite inputs make all four components 0; fromToRotationSafe handles both
            // cases.
            from *= math.rsqrt(math.dot(from, from));
            to *= math.rsqrt(math.dot(to, to));

            return math.normalize(math.quaternion(math.float4(math.cross(from, to), 1.0f + math.dot(from, to))));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static quaternion fromToRotationSafe(float3 from, float3 to)
        {
            // Squared lengths are kept for the validity test at the end; a NaN from normalizing a
            // bad input here is discarded by the final select.
            float fromLsq = math.dot(from, from);
            float toLsq = math.dot(to, to);
            from *= math.rsqrt(fromLsq);
            to *= math.rsqrt(toLsq);

            float fromAndTo = math.dot(from, to);
            float4 xyzw = math.float4(math.cross(from, to), 1.0f + fromAndTo);
            // Picks the Y axis when from leans more toward X than Y, otherwise X, so the cross
            // product has a usable length. Example: from = (1, 0, 0) picks (0, 1, 0), giving a
            // 180° turn about (0, 0, 1).
            float3 axis = math.select(math.float3(1.0f, 0.0f, 0.0f), math.float3(0.0f, 1.0f, 0.0f), math.abs(from.x) > math.abs(from.y));

            float4 flippedXYZW = math.float4(math.normalize(math.cross(from, axis)), 0.0f);
            // Near anti-parallel, the near-zero (cross, 1 + dot) is replaced by that 180°
            // rotation, which has w = 0.
            xyzw = math.select(xyzw, flippedXYZW, fromAndTo < -1.0f + k_OppositeDirectionsTolerance);

            float minInputSquaredLength = math.min(fromLsq, toLsq);
            float maxInputSquaredLength = math.max(fromLsq, toLsq);
            // Both squared lengths must be finite and strictly between 1e-35 and 1e+35; otherwise
            // identity is returned.
            bool inputLengthValid = ((minInputSquaredLength > 1e-35f) && (maxInputSquaredLength < 1e+35f) && math.isfinite(fromLsq) && math.isfinite(toLsq));

            return math.quaternion(math.select(quaternion.identity.value, math.normalize(xyzw), inputLengthValid));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static quaternion inversesafe(quaternion q)
        {
            // Dividing the conjugate by the squared length gives the true inverse even when q is
            // not unit length. A squared length at or below the smallest normal float, or NaN,
            // returns identity.
            float4 v = q.value;
            var lsq = math.dot(v, v);
            return math.quaternion(math.select(quaternion.identity.value, math.rcp(lsq) * v * math.float4(-1.0f, -1.0f, -1.0f, 1.0f), (lsq > math.FLT_MIN_NORMAL)));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static quaternion select(quaternion falseValue, quaternion trueValue, bool test)
        {
            // The argument order matches math.select, with the false value first.
            return test ? trueValue : falseValue;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static RigidTransform select(RigidTransform falseValue, RigidTransform trueValue, bool test)
        {
            return test ? trueValue : falseValue;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float angle(quaternion q)
        {
            // Assumes a unit quaternion, where w = cos(θ/2); the clamp guards acos against
            // rounding. The result spans [0, 2π], so q and -q give θ and 2π - θ; w = 0.7071 gives
            // about π/2.
            return 2.0f * math.acos(math.clamp(q.value.w, -1.0f, 1.0f));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 axis(quaternion q)
        {
            // Falls back to the X axis when the vector part is too short to normalize, as for
            // identity.
            return math.normalizesafe(q.value.xyz, math.float3(1.0f, 0.0f, 0.0f));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void swingtwist(quaternion q, float3 twistAxis, out quaternion swing, out quaternion twist)
        {
            // The twist keeps w and the part of q's vector along the normalized axis, then
            // renormalizes. If that is zero, as for a 180° turn about a perpendicular axis,
            // identity is used. swing = q · conjugate(twist), so q = swing · twist; q = 90° about
            // Z with twistAxis Z gives twist = q and swing = identity.
            twistAxis = math.normalizesafe(twistAxis);
            twist = math.normalizesafe(math.quaternion(math.float4(math.dot(twistAxis, q.value.xyz) * twistAxis, q.value.w)), quaternion.identity);
            swing = math.mul(q, math.conjugate(twist));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void twistswing(quaternion q, float3 twistAxis, out quaternion twist, out quaternion swing)
        {
            // Same twist as swingtwist, but the swing is taken on the other side so q = twist ·
            // swing, and the out parameters come in the opposite order.
            twistAxis = math.normalizesafe(twistAxis);
            twist = math.normalizesafe(math.quaternion(math.float4(math.dot(twistAxis, q.value.xyz) * twistAxis, q.value.w)), quaternion.identity);
            swing = math.mul(math.conjugate(twist), q);
        }

        // This function forces a rotation arc to be always valid. That's to say it rejects all invalid directions before the angular
        // distance between two directions is computed, resorting to a direction of choice defined by the user.
        // The function computes the shortest arc from a to b
        internal static quaternion fromToSafe(float3 a, float3 b, float3 axisHint = new float3())
        {
            // A vector with squared length below the smallest normal float gives identity.
            var lsa = math.lengthsq(a);
            var lsb = math.lengthsq(b);
            if (lsa < math.FLT_MIN_NORMAL || lsb < math.FLT_MIN_NORMAL)
            {
                return quaternion.identity;
            }

            // For nearly opposite directions the 180° axis comes from axisHint, normalized here; a
            // zero hint returns identity. The hint is used as given and is not made perpendicular
            // to a or b.
            if (math.dot(math.rsqrt(lsa) * a, math.rsqrt(lsb) * b) < -1.0f + k_OppositeDirectionsTolerance)
            {
                float lsAxisHint = math.lengthsq(axisHint);
                return math.select(quaternion.AxisAngle(math.rsqrt(lsAxisHint) * axisHint, math.PI).value, quaternion.identity.value, (lsAxisHint < math.FLT_MIN_NORMAL));
            }

            // The same opposite-direction test already returned above, so fromToRotationSafe's
            // flip branch is not reached from here.
            return fromToRotationSafe(a, b);
        }

        internal static float deltaAngleDegrees(float from, float to)
        {
            // C# % keeps the sign of the dividend, so both angles become remainders in (-360, 360)
            // with their own signs.
            var fmod = to % 360.0f;
            from %= 360.0f;

            // The shifted difference lies in (-540, 180), and the select lifts values under -180
            // by one turn, giving [-180, 180). Example: from 350 to 10 gives -160 % 360 - 180 =
            // -340, then 20; from 10 to 350 gives 160 - 180 = -20.
            float result = ((fmod - from + 180.0f) % 360.0f) - 180.0f;
            return math.select(result, result + 360.0f, result < -180.0f);
        }

        private static float3 eulerReorder(float3 euler, math.RotationOrder order)
        {
            // Swizzles (x, y, z) into the order named by the enum, so ZXY gives (z, x, y); XYZ and
            // any other value take the default and return the input.
            switch (order)
            {
                case math.RotationOrder.XZY:
                    return euler.xzy;
                case math.RotationOrder.YZX:
                    return euler.yzx;
                case math.RotationOrder.YXZ:
                    return euler.yxz;
                case math.RotationOrder.ZXY:
                    return euler.zxy;
                case math.RotationOrder.ZYX:
                    return euler.zyx;
                default:
                    return euler;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static float3 eulerReorderBack(float3 euler, math.RotationOrder order)
        {
            // Inverse permutation of eulerReorder: YZX and ZXY use each other's swizzles, while
            // the self-inverse orders repeat theirs. Example: ZXY reordered to (z, x, y), then
            // .yzx returns (x, y, z).
            switch (order)
            {
                case math.RotationOrder.XZY:
                    return euler.xzy;
                case math.RotationOrder.YZX:
                    return euler.zxy;
                case math.RotationOrder.YXZ:
                    return euler.yxz;
                case math.RotationOrder.ZXY:
                    return euler.yzx;
                case math.RotationOrder.ZYX:
                    return euler.zyx;
                default:
                    return euler;
            }
        }

        internal static float3 alternateEuler(float3 euler, math.RotationOrder order = math.RotationOrder.ZXY)
        {
            // After reordering, eulerA.y is the middle angle of the chosen order, X for the
            // default ZXY.
            var eulerA = eulerReorder(euler, order);

            // A middle angle within 1e-4 of any multiple of π/2, including 0, returns the input
            // unchanged.
            if (math.abs(eulerA.y % (math.PI / 2.0f)) < 0.0001 /* avoid singularities */)
                return euler;

            var sinY = eulerA.y;
            // Both branches produce (a + π, ±π - b, c + π), the standard equivalent triplet, with
            // the middle angle differing by one full turn between them. Example, ZXY with (0.5,
            // 0.2, 0.3): eulerA = (0.3, 0.5, 0.2), the first branch gives about (3.442, 2.642,
            // 3.342), and reordering back yields (2.642, 3.342, 3.442).
            if (sinY < math.PI / 2.0f && sinY > -math.PI / 2.0f)
            {
                eulerA = math.chgsign(eulerA, math.float3(1, -1, 1));
                eulerA += math.PI;
            }
            else
            {
                eulerA += math.PI;
                eulerA = math.chgsign(eulerA, math.float3(1, -1, 1));
            }

            return eulerReorderBack(eulerA, order);
        }

        private static float3 syncEuler(float3 euler, float3 eulerHint)
        {
            // Shifts each component by the whole number of turns nearest the hint, leaving it
            // within about π of it. Example: 0.1 with hint 6.4 gives round(1.003) = 1 turn, so
            // 6.383.
            return euler + math.round((eulerHint - euler) * k_OneOverTwoPI) * 2.0f * math.PI;
        }

        internal static float3 closestEuler(quaternion q, float3 eulerHint, math.RotationOrder order = math.RotationOrder.ZXY)
        {
            // If the hint already describes q to within 0.001 degrees, it is returned exactly;
            // math.select still computes the other candidate.
            var eulerFromQuat = math.Euler(q, order);
            var qFromEuler = quaternion.Euler(eulerHint, order);
            var delta = math.degrees(math.angle(q, qFromEuler));
            return math.select(closestEuler(eulerFromQuat, eulerHint, order), eulerHint, (delta < 0.001f)); // avoid singularities
        }

        internal static float3 closestEuler(float3 euler, float3 eulerHint, math.RotationOrder order = math.RotationOrder.ZXY)
        {
            // Each of two triplets for the same rotation is moved to the hint's turns, and the one
            // with the smaller squared distance wins; on a tie euler_A, built from the input, is
            // kept.
            var euler_A = syncEuler(euler, eulerHint);
            var euler_B = syncEuler(alternateEuler(euler, order), eulerHint);

            var delta_A = euler_A - eulerHint;
            var delta_B = euler_B - eulerHint;

            return math.select(euler_B, euler_A, (math.dot(delta_A, delta_A)) <= math.dot(delta_B, delta_B));
        }

        // This function assume that the input matrix does not have skewing.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 extractScale(in quaternion r, in float3x3 rs)
        {
            // Multiplying by the conjugate rotation's matrix strips r from rs = R · diag(s),
            // leaving diag(s) with any negative scale intact. Example: rs built from r and scale
            // (2, 3, 4) yields (2, 3, 4).
            var mRq = math.float3x3(math.conjugate(r));
            var s = math.mul(mRq, rs);

            return math.float3(s.c0.x, s.c1.y, s.c2.z);
        }

        // Convert a unit quaternion into an angular displacement vector that represents
        // the smallest rotation (i.e. less than or equal to math.PI) about the unit axis.
        // see https://en.wikipedia.org/wiki/Axis%E2%80%93angle_representation
        internal static float3 toAngularDisplacement(quaternion rotation)
        {
            float4 q = math.normalize(rotation).value;
            q = math.select(q, -q, q.w < 0.0f); // use the less than 180 deg rotation about the same axis
            // For unit q with w ≥ 0, |xyz| = sin(θ/2), so 2·asin gives θ in [0, π] and xyz /
            // length is the axis; min guards asin against rounding above 1. Example: 90° about Z,
            // (0, 0, 0.7071, 0.7071), gives (0, 0, π/2). A zero vector part returns zero.
            float length = math.length(q.xyz);
            if (length == 0.0f)
                return float3.zero;

            return q.xyz * ((2.0f * math.asin(math.min(length, 1.0f))) / length);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static AffineTransform AffineTransform(TRS x)
        {
            // math.AffineTransform(t, r, s) builds rs as the rotation matrix times diag(s), so
            // scale applies before rotation, matching transform below.
            return math.AffineTransform(x.t, x.r, x.s);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static AffineTransform mul(TRS x, TRS y)
        {
            // Both TRS values are expanded before multiplying; with non-uniform scale the product
            // can carry skew, which a single TRS cannot express.
            return math.mul(AffineTransform(x), AffineTransform(y));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static AffineTransform mul(AffineTransform x, TRS y)
        {
            return math.mul(x, AffineTransform(y));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static AffineTransform mul(TRS x, AffineTransform y)
        {
            return math.mul(AffineTransform(x), y);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 transform(TRS x, float3 pos)
        {
            // Applies scale per component first, then rotation, then translation.
            return x.t + math.mul(x.r, pos * x.s);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 inverseTransform(TRS x, float3 pos)
        {
            // Undoes transform in reverse order; the conjugate equals the inverse only for a unit
            // r, and zero scale components come back as 0 instead of infinity.
            return math.mul(math.conjugate(x.r), pos - x.t) * rcpsafe(x.s, math.FLT_MIN_NORMAL);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static float3 rotate(TRS x, float3 dir)
        {
            // Same as transform without translation, for directions; scale still applies.
            return math.mul(x.r, dir * x.s);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static AffineTransform inverse(TRS x)
        {
            // scaleMul applies the reciprocal scale after the conjugate rotation, mirroring
            // inverseTransform, and -t is mapped through that matrix so the translation is undone
            // first. Zero scale components contribute zeros rather than infinities.
            var tr = new AffineTransform();

            tr.rs = math.float3x3(math.conjugate(x.r));
            tr.rs = math.scaleMul(rcpsafe(x.s), tr.rs);
            tr.t = math.mul(tr.rs, -x.t);

            return tr;
        }
    }
}
