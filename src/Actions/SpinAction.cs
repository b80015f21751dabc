/*
 * Rotates an object about Axis by a total angle that the ISpinActionType picks once, in OnStart.
 * Each update sets the rotation to Start times AxisAngle(Axis, TargetAngle·AnimationPercent), and
 * the action ends when DurationPercent reaches 1.
 */
using Unity.Mathematics;
using UnityEngine;

namespace Actions
{
    public class SpinAction : Action
    {
        public float3 Axis;
        public ISpinActionType SpinActionType;

        private quaternion Start;
        private float TargetAngle;

        public override void OnStart()
        {
            if (IsActionObjectNull)
            {
                return;
            }
            
            Start = ActionObject.transform.rotation;
            TargetAngle = SpinActionType.GetAngle(Start, Axis);
        }

        public override bool OnUpdate(float dt)
        {
            if (IsActionObjectNull)
            {
                return false;
            }
            
            var angle = TargetAngle * AnimationPercent;
            var angleAxisToRotation = quaternion.AxisAngle(Axis, angle);

            // Putting Start on the left applies the spin about Axis in the object's own frame.
            ActionObject.transform.rotation = math.mul(Start, angleAxisToRotation);
            return DurationPercent < 1.0f;
        }
    }

    public struct SpinActionTypeTarget : ISpinActionType
    {
        public float Revolutions;
        public quaternion TargetRotation;
        
        /// <summary>
        /// Returns Revolutions full turns plus the extra angle that lands on TargetRotation's angle
        /// about the axis. For example, Revolutions 1, start 0 and target π/2 give 2π + π/2.
        /// </summary>
        public float GetAngle(quaternion start, float3 axis)
        {
            
            // The delta inside SignedAngleAroundAxis is the inverse rotation, whose axis points
            // the opposite way, so passing -axis gives the sign of a turn about +axis.
            var startAngle = SignedAngleAroundAxis(start, quaternion.identity, -axis);
            var targetAngle = SignedAngleAroundAxis(TargetRotation, quaternion.identity, -axis);


            var target = ExtraToTargetRadians(startAngle, targetAngle, Revolutions) * (Revolutions >= 0 ? 1 : -1);
            return 2 * math.PI * Revolutions + (float)target;
        }
        static double ModPositive(double x, double m) => (x % m + m) % m;

        /// <summary>
        /// Extra angle in [0, 2π), taken in the spin direction from the start plus R turns to t.
        /// For example, R 0.5 with s = t = 0 gives π, which completes one full turn.
        /// </summary>
        static double ExtraToTargetRadians(double s, double t, double R)
        {
            double Rdir = (R >= 0) ? 1.0 : -1.0;
            double base0 = s + 2.0 * math.PI_DBL * R;
            return (Rdir > 0.0) ? ModPositive(t - base0, 2.0 * math.PI_DBL)
                : ModPositive(base0 - t, 2.0 * math.PI_DBL);
        }
        
        static float SignedAngleAroundAxis(quaternion q1, quaternion q2, float3 axis)
        {
            axis = math.normalize(axis);
            var delta = math.mul(math.inverse(q1), q2);

            ToAngleAxis(delta, out float angle, out float3 deltaAxis);
            float sign = math.sign(math.dot(deltaAxis, axis));
            return angle * sign;
        }

        static void ToAngleAxis(quaternion q, out float angle, out float3 axis)
        {
            q = math.normalize(q);

            float w = q.value.w; 
            w = math.clamp(w, -1f, 1f);

            angle = 2f * math.acos(w);

            float s = math.sqrt(1f - w * w);
            // An identity or full-turn rotation has no defined axis, so any unit axis will do.
            if (s < 1e-6f)
            {
                axis = new float3(1f, 0f, 0f);
                return;
            }

            axis = q.value.xyz / s;
        }
    }

    public struct SpinActionTypeDefault : ISpinActionType
    {
        public float Angle;
        public float GetAngle(quaternion start, float3 axis)
        {
            // Angle is in degrees; the start rotation and the axis are ignored.
            return math.radians(Angle);
        }
    }
}
