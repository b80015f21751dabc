/*
 * Ease-in that first dips below zero, then accelerates to 1.
 */
namespace Actions
{
    public struct EasingInBack : IEasing
    {
        public float Ease(float percent)
        {
            return 2.70158f * percent * percent * percent - 1.70158f * percent * percent;
        }
    }
}
