/*
 * Ease-in that oscillates with growing amplitude before it reaches 1. The ends, 0 and 1, are
 * returned exactly instead of being computed.
 */
using UnityEngine;

namespace Actions
{
    public struct EasingInElastic : IEasing
    {
        public float Ease(float percent)
        {
            if (percent == 0)
            {
                return 0;
            }

            if (percent == 1)
            {
                return 1;
            }

            return -Mathf.Pow(2, 10 * percent - 10) * Mathf.Sin((percent * 10 - 10.75f) * (2f * Mathf.PI / 3f));
        }
    }
}
