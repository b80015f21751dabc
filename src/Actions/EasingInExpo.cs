/*
 * Exponential ease-in, 2^(10p-10). Inputs near 0 give exactly 0 instead of 2^-10.
 */
using UnityEngine;

namespace Actions
{
    public struct EasingInExpo : IEasing
    {
        public float Ease(float percent)
        {
            return Mathf.Approximately(percent, 0f) ? 0f : Mathf.Pow(2f, 10f * percent - 10f);
        }
    }
}
