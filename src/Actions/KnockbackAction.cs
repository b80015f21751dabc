/*
 * Moves an object from where it was at start toward Start + Direction * Distance by
 * AnimationPercent. It ends when DurationPercent reaches 1.
 */
using Unity.Mathematics;
using UnityEngine;

namespace Actions
{
    public class KnockbackAction : Action
    {
        private Vector3 Start; 
        public Vector3 Direction;
        public float Distance;

        public override void OnStart()
        {
            // Assigned in OnStart, so any easing set before the action starts is replaced.
            Easing = new EasingKnockback();
            if (IsActionObjectNull)
            {
                return;
            }
            
            Start = ActionObject.transform.position;
        }

        public override bool OnUpdate(float dt)
        {
            if (IsActionObjectNull)
            {
                return false;
            }
            ActionObject.transform.position = math.lerp(Start, Start + Direction * Distance, AnimationPercent);

            return DurationPercent < 1f;
        }

        public struct EasingKnockback : IEasing
        {
            private const float alpha = 2; 
            public float Ease(float percent)
            {
                // exp(-2p)·sin(πp) is 0 at both ends and peaks near p = 0.32 at about 0.445. The
                // remap divides by 0.89, which makes that peak about 0.5.
                var value = Mathf.Exp(-alpha * percent) * Mathf.Sin(Mathf.PI * percent);
                return math.remap(0f, 0.89f, 0f, 1f, value);
            }
        }
    }
}
