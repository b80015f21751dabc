// Stand-in for Unity's Random (not Unity): a seedable pseudo-random source (System.Random underneath).
using System;

namespace UnityEngine
{
    public static class Random
    {
        private static System.Random generator = new System.Random(Environment.TickCount);

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        // A value in [0, 1], both ends included.
        public static float value => generator.Next(0, 0x1000001) / (float)0x1000000;

        // A value in [minInclusive, maxInclusive].
        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (maxInclusive - minInclusive) * value;
        }

        // A value in [minInclusive, maxExclusive); minInclusive when the two are equal. With the bounds
        // swapped the range is (maxExclusive, minInclusive].
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive == maxExclusive)
            {
                return minInclusive;
            }
            if (minInclusive < maxExclusive)
            {
                return (int)(minInclusive + (long)(generator.NextDouble() * ((long)maxExclusive - minInclusive)));
            }
            return (int)(minInclusive - (long)(generator.NextDouble() * ((long)minInclusive - maxExclusive)));
        }
    }
}
