/*
 * Quartic ease-out, 1 - (1-p)^4, so 0.5 maps to 0.9375.
 */
using UnityEngine;

namespace Actions
{
    public struct EasingOutQuart : IEasing
    {
        public float Ease(float percent)
        {
            return 1f - Mathf.Pow(1f - percent, 4f);
        }
    }
}
