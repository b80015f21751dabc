/*
 * Interpolates Text's font size from Start to Finish by an unclamped AnimationPercent, so
 * overshooting easings go past Finish. Text is never looked up, so callers must assign it.
 */
using TMPro;
using Unity.Mathematics;

namespace Actions
{
    public class TextFontSizeAction : Action
    {
        public float Start;
        public float Finish;
        public TextMeshProUGUI Text;
        
        public override void OnStart()
        {
            // nothing to do here
        }

        public override bool OnUpdate(float dt)
        {
            Text.fontSize = math.lerp(Start, Finish, AnimationPercent);
            return DurationPercent < 1;
        }
    }
}
