/*
 * Base for tweens of a single float. Subclasses pass ActionObject and the ends through these
 * constructors and write Value, the eased lerp recomputed on each read, to their target.
 */
using static Unity.Mathematics.math;
using UnityEngine;

namespace Actions
{

	public abstract class FloatAction : Action
	{
		public float Start;
		public float Finish;

		public float Value => lerp(Start, Finish, AnimationPercent);

		public FloatAction(GameObject actionObject, float start, float finish, float duration, float delay, IEasing easing)
		{
			ActionObject = actionObject;
			Start = start;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}

		public FloatAction(GameObject actionObject, float finish, float duration, float delay, IEasing easing)
		{
			ActionObject = actionObject;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
			// Start is left for the subclass OnStart to read.
			IsDynamicStart = true;
		}
	}
}
