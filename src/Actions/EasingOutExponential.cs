/*
 * Exponential ease-out, 1 - 2^(-10p). Percent 1 returns exactly 1 instead of about 0.999.
 */
using Unity.Mathematics;
using UnityEngine;

namespace Actions
{
    public struct EasingOutExponential : IEasing
    {
        public float Ease(float percent)
        {
            return percent == 1 ? 1 : 1 - math.pow(2f, -10f * percent);
        }
    }
}
