/*
 * Ease-out that overshoots and then oscillates around 1 with decaying amplitude. The endpoints 0
 * and 1 are returned exactly instead of being computed.
 */
using UnityEngine;

namespace Actions
{
    public struct EasingOutElastic : IEasing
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
            
            return Mathf.Pow(2f, -10f * percent) * Mathf.Sin((percent * 10f - 0.75f) * (2f * Mathf.PI / 3f)) + 1;
        }
    }
}
