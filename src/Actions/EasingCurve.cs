/*
 * Easing driven by a Unity AnimationCurve: the progress is used as the curve's time, and the
 * curve's value there is returned.
 */
using UnityEngine;

namespace Actions
{
    public struct EasingCurve : IEasing
    {
        public AnimationCurve AnimationCurve;

        public EasingCurve(AnimationCurve animationCurve)
        {
            AnimationCurve = animationCurve;
        }
        
        public float Ease(float percent)
        {
            return AnimationCurve.Evaluate(percent);
        }
    }
}
