// Stand-in for Unity.Mathematics math (not Unity): the math functions the game uses, and the float2/float3/float4/quaternion
// constructor methods that make `using static Unity.Mathematics.math;` behave as in Unity.
using System;

namespace Unity.Mathematics
{
    /// <summary>
    /// Most functions take only float here, where Unity.Mathematics has overloads for each vector
    /// width, so vector calls outside those shown don't compile.
    /// </summary>
    public static class math
    {
        public const double PI_DBL = 3.14159265358979323846;
        public const float PI = (float)PI_DBL;

        // Constructor methods, as in Unity.Mathematics (inside this class these names hide the types in expressions).
        public static float2 float2(float x, float y) => new Unity.Mathematics.float2(x, y);
        public static float3 float3(float x, float y, float z) => new Unity.Mathematics.float3(x, y, z);
        public static float3 float3(float2 xy, float z) => new Unity.Mathematics.float3(xy, z);
        public static float4 float4(float x, float y, float z, float w) => new Unity.Mathematics.float4(x, y, z, w);
        public static float4 float4(float3 xyz, float w) => new Unity.Mathematics.float4(xyz, w);
        public static quaternion quaternion(float x, float y, float z, float w) => new Unity.Mathematics.quaternion(x, y, z, w);
        public static quaternion quaternion(float4 value) => new Unity.Mathematics.quaternion(value);

        public static float abs(float x) => Math.Abs(x);
        public static float acos(float x) => (float)Math.Acos(x);
        public static float sin(float x) => (float)Math.Sin(x);
        /// <summary>
        /// cos, length, the float4 lerp, unlerp, conjugate and nlerp are internal here, while
        /// Unity.Mathematics makes them public.
        /// </summary>
        internal static float cos(float x) => (float)Math.Cos(x);
        public static float sqrt(float x) => (float)Math.Sqrt(x);
        public static float pow(float x, float y) => (float)Math.Pow(x, y);
        public static float fmod(float x, float y) => x % y;
        public static float radians(float x) => x * 0.0174532925f;
        public static float sign(float x) => (x > 0f ? 1f : 0f) - (x < 0f ? 1f : 0f);
        public static float select(float falseValue, float trueValue, bool test) => test ? trueValue : falseValue;

        public static void sincos(float x, out float s, out float c)
        {
            s = sin(x);
            c = cos(x);
        }

        public static float min(float x, float y) => x < y ? x : y;
        public static float max(float x, float y) => x > y ? x : y;
        public static float clamp(float valueToClamp, float lowerBound, float upperBound)
        {
            return max(lowerBound, min(upperBound, valueToClamp));
        }

        public static float3 clamp(float3 valueToClamp, float3 lowerBound, float3 upperBound)
        {
            return new Unity.Mathematics.float3(
                clamp(valueToClamp.x, lowerBound.x, upperBound.x),
                clamp(valueToClamp.y, lowerBound.y, upperBound.y),
                clamp(valueToClamp.z, lowerBound.z, upperBound.z));
        }

        public static float saturate(float x) => clamp(x, 0f, 1f);

        public static float lerp(float start, float end, float t) => start + t * (end - start);
        public static float2 lerp(float2 start, float2 end, float t) => start + t * (end - start);
        public static float3 lerp(float3 start, float3 end, float t) => start + t * (end - start);
        internal static float4 lerp(float4 start, float4 end, float t) => start + t * (end - start);

        internal static float unlerp(float start, float end, float x) => (x - start) / (end - start);

        public static float remap(float srcStart, float srcEnd, float dstStart, float dstEnd, float x)
        {
            return lerp(dstStart, dstEnd, unlerp(srcStart, srcEnd, x));
        }

        public static float dot(float3 x, float3 y) => x.x * y.x + x.y * y.y + x.z * y.z;
        internal static float length(float3 x) => sqrt(dot(x, x));
        public static float distance(float3 x, float3 y) => length(y - x);
        public static float3 normalize(float3 x) => x * (1f / sqrt(dot(x, x)));

        public static float2 mul(float2x2 a, float2 b) => a.c0 * b.x + a.c1 * b.y;
        public static float2x2 mul(float2x2 a, float2x2 b) => new float2x2(mul(a, b.c0), mul(a, b.c1));

        public static quaternion mul(quaternion a, quaternion b)
        {
            float4 p = a.value;
            float4 q = b.value;
            return new Unity.Mathematics.quaternion(
                p.w * q.x + p.x * q.w + p.y * q.z - p.z * q.y,
                p.w * q.y + p.y * q.w + p.z * q.x - p.x * q.z,
                p.w * q.z + p.z * q.w + p.x * q.y - p.y * q.x,
                p.w * q.w - p.x * q.x - p.y * q.y - p.z * q.z);
        }

        internal static quaternion conjugate(quaternion q)
        {
            return new Unity.Mathematics.quaternion(-q.value.x, -q.value.y, -q.value.z, q.value.w);
        }

        public static quaternion inverse(quaternion q)
        {
            float4 x = q.value;
            float4 c = conjugate(q).value;
            return new Unity.Mathematics.quaternion(c * (1f / (x.x * x.x + x.y * x.y + x.z * x.z + x.w * x.w)));
        }

        public static float dot(quaternion a, quaternion b)
        {
            float4 p = a.value;
            float4 q = b.value;
            return p.x * q.x + p.y * q.y + p.z * q.z + p.w * q.w;
        }

        // Unit-length quaternion; identity when q is too close to zero to normalise.
        public static quaternion normalize(quaternion q)
        {
            float d = dot(q, q);
            if (!(d > 1.17549435e-38f))
            {
                return Unity.Mathematics.quaternion.identity;
            }
            return new Unity.Mathematics.quaternion(q.value * (1f / sqrt(d)));
        }

        internal static quaternion nlerp(quaternion q1, quaternion q2, float t)
        {
            float d = dot(q1, q2);
            float4 end = d < 0f ? -q2.value : q2.value;
            return normalize(new Unity.Mathematics.quaternion(lerp(q1.value, end, t)));
        }

        // Spherical interpolation along the shorter arc; nearly equal rotations fall back to nlerp.
        public static quaternion slerp(quaternion q1, quaternion q2, float t)
        {
            float d = dot(q1, q2);
            if (d < 0f)
            {
                d = -d;
                q2 = new Unity.Mathematics.quaternion(-q2.value);
            }
            if (d < 0.9995f)
            {
                float angle = acos(d);
                float s = 1f / sqrt(1f - d * d);
                float w1 = sin(angle * (1f - t)) * s;
                float w2 = sin(angle * t) * s;
                return new Unity.Mathematics.quaternion(q1.value * w1 + q2.value * w2);
            }
            return nlerp(q1, q2, t);
        }
    }
}
