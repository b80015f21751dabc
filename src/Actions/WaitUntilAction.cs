/*
 * A blocking action whose update returns WaitFunction's result each frame, so it runs on while the
 * function returns true and ends on the first false.
 */
using System;

namespace Actions
{
    public class WaitUntilAction : Action
    {
        public Func<bool> WaitFunction;
        
        public WaitUntilAction(Func<bool> waitFunction, float delay = 0f)
        {
            WaitFunction = waitFunction;
            Delay = delay;
            Easing = new EasingLinear();
            Blocking = true;
        }

        public override bool OnUpdate(float dt)
        {
            return WaitFunction();
        }
    }
}
