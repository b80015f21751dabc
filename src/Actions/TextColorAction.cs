/*
 * Fades a TextMeshProUGUI's color from Start to Finish by AnimationPercent. The text component is
 * fetched from ActionObject in OnStart, so OnStart must run before OnUpdate. The second
 * constructor leaves Start unset and sets IsDynamicStart, so OnStart reads the text's current
 * color instead.
 */
using TMPro;
using UnityEngine;

namespace Actions
{
    public class TextColorAction : Action
    {
        public TextMeshProUGUI Text;
        public Color Start;
        public Color Finish;

        public TextColorAction(GameObject actionObject, Color start, Color finish, float duration, float delay, IEasing easing)
        {
            ActionObject = actionObject;
            Start = start;
            Finish = finish;
            Duration = duration;
            Delay = delay;
            Easing = easing;
        }
        
        public TextColorAction(GameObject actionObject, Color finish, float duration, float delay, IEasing easing)
        {
            ActionObject = actionObject;
            Finish = finish;
            Duration = duration;
            Delay = delay;
            Easing = easing;
            IsDynamicStart = true;
        }
        
        public override void OnStart()
        {
            Text = ActionObject.GetComponent<TextMeshProUGUI>();
            if (IsDynamicStart)
            {
                // Read at start rather than at construction, so the color the text has when the
                // action begins is used.
                Start = Text.color;
            }
        }

        public override bool OnUpdate(float dt)
        {
            if (IsActionObjectNull)
            {
                return false;
            }
            
            // Color.Lerp clamps its factor, so an overshooting easing stops at Finish.
            Text.color = Color.Lerp(Start, Finish, AnimationPercent);
            return DurationPercent < 1;
        }
    }

}
