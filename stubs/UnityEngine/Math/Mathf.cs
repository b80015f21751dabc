// Stand-in for Unity's Mathf (not Unity): float maths helpers as Unity documents them, with a gradient-noise PerlinNoise.
using System;

namespace UnityEngine
{
    public struct Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Infinity = float.PositiveInfinity;
        public const float Deg2Rad = PI * 2f / 360f;
        public const float Rad2Deg = 1f / Deg2Rad;
        public static readonly float Epsilon = float.Epsilon;

        public static float Sin(float f) => (float)Math.Sin(f);
        public static float Cos(float f) => (float)Math.Cos(f);
        public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
        public static float Sqrt(float f) => (float)Math.Sqrt(f);
        public static float Abs(float f) => Math.Abs(f);
        /// <summary>
        /// Min and Max take only two floats here, while Unity adds int and params overloads, so
        /// Mathf.Min on two ints gives a float in this stub but an int in Unity.
        /// </summary>
        public static float Min(float a, float b) => a < b ? a : b;
        public static float Max(float a, float b) => a > b ? a : b;
        public static float Pow(float f, float p) => (float)Math.Pow(f, p);
        public static float Exp(float power) => (float)Math.Exp(power);
        public static float Log10(float f) => (float)Math.Log10(f);
        /// <summary>
        /// Floor, MoveTowards, Repeat and DeltaAngle are internal in this stub, while Unity's are
        /// public.
        /// </summary>
        internal static float Floor(float f) => (float)Math.Floor(f);
        public static float Round(float f) => (float)Math.Round(f);
        public static float Sign(float f) => f >= 0f ? 1f : -1f;

        public static float Clamp(float value, float min, float max)
        {
            if (value < min)
            {
                value = min;
            }
            else if (value > max)
            {
                value = max;
            }
            return value;
        }

        public static int Clamp(int value, int min, int max)
        {
            if (value < min)
            {
                value = min;
            }
            else if (value > max)
            {
                value = max;
            }
            return value;
        }

        public static float Clamp01(float value) => Clamp(value, 0f, 1f);

        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);

        internal static float MoveTowards(float current, float target, float maxDelta)
        {
            if (Math.Abs(target - current) <= maxDelta)
            {
                return target;
            }
            return current + Sign(target - current) * maxDelta;
        }

        internal static float Repeat(float t, float length)
        {
            return Clamp(t - Floor(t / length) * length, 0f, length);
        }

        internal static float DeltaAngle(float current, float target)
        {
            float delta = Repeat(target - current, 360f);
            if (delta > 180f)
            {
                delta -= 360f;
            }
            return delta;
        }

        public static float MoveTowardsAngle(float current, float target, float maxDelta)
        {
            float delta = DeltaAngle(current, target);
            if (-maxDelta < delta && delta < maxDelta)
            {
                return target;
            }
            return MoveTowards(current, current + delta, maxDelta);
        }

        public static bool Approximately(float a, float b)
        {
            return Math.Abs(b - a) < Math.Max(0.000001f * Math.Max(Math.Abs(a), Math.Abs(b)), Epsilon * 8f);
        }

        // 2D gradient noise: a hashed unit gradient at each lattice corner, blended with a quintic fade.
        // The raw value lies within [-0.71, 0.71]; it is mapped onto about [0, 1].
        public static float PerlinNoise(float x, float y)
        {
            // This hashed gradient noise does not reproduce Unity's PerlinNoise, so the same x and
            // y give different values than in Unity.
            double fx = Math.Floor(x);
            double fy = Math.Floor(y);
            int ix = (int)(long)fx;
            int iy = (int)(long)fy;
            double dx = x - fx;
            double dy = y - fy;

            double n00 = Corner(ix, iy, dx, dy);
            double n10 = Corner(ix + 1, iy, dx - 1.0, dy);
            double n01 = Corner(ix, iy + 1, dx, dy - 1.0);
            double n11 = Corner(ix + 1, iy + 1, dx - 1.0, dy - 1.0);

            double u = Fade(dx);
            double v = Fade(dy);
            double nx0 = n00 + (n10 - n00) * u;
            double nx1 = n01 + (n11 - n01) * u;
            double n = nx0 + (nx1 - nx0) * v;
            return (float)(0.5 + n * (0.5 / 0.7071067811865476));
        }

        private static double Fade(double t)
        {
            return t * t * t * (t * (t * 6.0 - 15.0) + 10.0);
        }

        private static double Corner(int ix, int iy, double dx, double dy)
        {
            uint h = unchecked((uint)ix * 0x8DA6B343u ^ (uint)iy * 0xD8163841u);
            h ^= h >> 15;
            h = unchecked(h * 0x2C1B3C6Du);
            h ^= h >> 12;
            h = unchecked(h * 0x297A2D39u);
            h ^= h >> 15;
            double angle = (h & 0xFFFF) * (2.0 * Math.PI / 65536.0);
            return Math.Cos(angle) * dx + Math.Sin(angle) * dy;
        }
    }
}
