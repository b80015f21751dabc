/*
 * Bounce easing. n1 equals d1 squared, so the first parabola reaches exactly 1 at percent 1/d1.
 * Three shorter arcs follow, which dip to 0.75, 0.9375 and 0.984375 and then return to 1.
 */
namespace Actions
{
    public struct EasingBouse : IEasing
    {
        public float Ease(float percent)
        {
            var n1 = 7.5625f;
            var d1 = 2.75f;

            if (percent < 1 / d1)
            {
                return n1 * percent * percent;
            }
            
            if (percent < 2 / d1)
            {
                return n1 * (percent -= 1.5f / d1) * percent + 0.75f;
            }
            
            if (percent < 2.5f / d1)
            {
                return n1 * (percent -= 2.25f / d1) * percent + 0.9375f;
            }
            
            return n1 * (percent -= 2.625f / d1) * percent + 0.984375f;
        }
    }
}
