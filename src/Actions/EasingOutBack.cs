/*
 * Ease-out that overshoots above 1 before settling, with overshoot strength c1 multiplied by
 * Scale. The constructor stores the cube root of its argument, so a scale of 8 gives a Scale of 2.
 */
using Unity.Mathematics;
using UnityEngine;

namespace Actions
{
    public struct EasingOutBack : IEasing
    {
        private const float c1 = 1.70158f;
        public float Scale;
        
        public EasingOutBack(float scale = 1)
        {
            Scale = LinearRemap(scale);
        }
        
        public float Ease(float percent)
        {
            var c3 = 1f + Scale * c1;
            var c2 = c3 - 1;

            var percentMinusOne = (percent - 1f);
            return 1 + c3 * (percentMinusOne * percentMinusOne * percentMinusOne) + c2 * (percentMinusOne * percentMinusOne);
        }
        
        /// <summary>
        /// Negative input clamps to 0, which gives plain cubic ease-out with no overshoot.
        /// </summary>
        public static float LinearRemap(float scale)
        {
            scale = math.max(scale, 0f);
            return math.pow(scale, 1f/3f);
        }
    }
}
