/*
 * Sine ease-out over a quarter wave; 0.5 maps to about 0.707.
 */
using Unity.Mathematics;

namespace Actions
{
    public struct EasingOutSin : IEasing
    {
        public float Ease(float percent)
        {
            return math.sin(percent * math.PI / 2);
        }
    }
}
