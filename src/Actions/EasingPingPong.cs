/*
 * Plays the wrapped easing forward over the first half and backward over the second. For example,
 * 0.25 and 0.75 both feed it 0.5.
 */
using Unity.Mathematics;

namespace Actions
{
    public struct EasingPingPong : IEasing
    {
        public IEasing Easing;

        public EasingPingPong(IEasing easing)
        {
            Easing = easing;
        }
        
        public float Ease(float percent)
        {
            return Easing.Ease(math.select(2f - percent * 2f, percent * 2f, percent < 0.5));
        }
    }
}
