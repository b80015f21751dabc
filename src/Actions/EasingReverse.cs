/*
 * Mirrors the wrapped easing point-symmetrically, as 1 - inner(1 - p), so an ease-in becomes the
 * matching ease-out.
 */
namespace Actions
{
    public struct EasingReverse : IEasing
    {
        public IEasing Easing;

        public EasingReverse(IEasing easing)
        {
            Easing = easing;
        }
        
        public float Ease(float percent)
        {
            return 1 - Easing.Ease(1 - percent);
        }
    }
}
