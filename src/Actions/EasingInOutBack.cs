/*
 * Back easing on both halves: it undershoots below 0 early, overshoots above 1 late and passes
 * exactly 0.5 at the midpoint.
 */
using UnityEngine;

namespace Actions
{
    public struct EasingInOutBack : IEasing
    {
        public float Ease(float percent)
        {
            if (percent < 0.5f)
            {
                return (Mathf.Pow(2 * percent, 2) * ((7.189819f * percent) - 2.5949094f)) / 2.0f;   
            }
                
            return (Mathf.Pow(2 * percent - 2, 2) * ((3.5949094f * (percent * 2 - 2)) + 2.5949094f) + 2) / 2f;
        }
    }
}
