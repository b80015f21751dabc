/*
 * Quartic ease-in-out. Evaluate is static so it can be called without an instance, and Ease
 * forwards to it.
 */
using Unity.Mathematics;

namespace Actions
{
    public struct EasingInOutQuart : IEasing
    {
        public float Ease(float percent)
        {
            return Evaluate(percent);
        }

        public static float Evaluate(float percent)
        {
            var easeIn = 8.0f * percent * percent * percent * percent;
            // Both branches are computed, and select picks easeIn below 0.5; for example, 0.25
            // gives 8 * 0.0039 = 0.03125.
            return math.select(1.0f - math.pow(-2.0f * percent + 2.0f, 4) * 0.5f, easeIn, percent < 0.5f);
        }
    }
}
