/*
 * Identity easing: the progress passes through unchanged.
 */
namespace Actions
{
    public struct EasingLinear : IEasing
    {
        public float Ease(float percent)
        {
            return percent;
        }
    }
}
