/*
 * Quadratic ease-out: it starts fast and slows, so 0.5 maps to 0.75.
 */
namespace Actions
{
    public struct EasingOutQuad : IEasing
    {
        public float Ease(float percent)
        {
            return 1f - (1f - percent) * (1f - percent);
        }
    }
}
