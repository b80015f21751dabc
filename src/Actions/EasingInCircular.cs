/*
 * Quarter-circle ease-in: a slow start, then a steep rise to 1.
 */
using Unity.Mathematics;

namespace Actions
{
    public struct EasingInCircular : IEasing
    {
        public float Ease(float percent)
        {
            return 1 - math.sqrt(1 - percent * percent);
        }
    }
}
