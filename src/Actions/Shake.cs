/*
 * Jitters an object along one axis with a random offset whose range shrinks as the eased percent
 * rises. Each update first undoes the previous offset, so other movement applied in between is
 * kept, then adds a fresh one. The final update only undoes, leaving the object where it would be
 * without the shake.
 */
using System;
using UnityEngine;
using static Unity.Mathematics.math;

namespace Actions
{
	public class VerticalShakeAction : Action
	{
		public float ShakeDistance;

		public float StartPosition;
		/// <summary>
		/// The offset added on the last update, removed before the next one is applied.
		/// </summary>
		private float PreviousOffset;

		public VerticalShakeAction(GameObject actionObject, float shakeDistance, float duration, float delay = 0, IEasing easing = null)
		{
			ActionObject = actionObject;
			ShakeDistance = shakeDistance;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}

		public override void OnStart() => StartPosition = ActionObject.transform.position.y;
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			Vector3 position = ActionObject.transform.position;

			position.y -= PreviousOffset;

			if (DurationPercent != 1)
			{
				// The amplitude fades to zero: with ShakeDistance 0.5 and AnimationPercent 0.6,
				// the offset falls between -0.2 and 0.2.
				PreviousOffset = UnityEngine.Random.Range(-ShakeDistance, ShakeDistance) * (1 - AnimationPercent);
				position.y += PreviousOffset;
			}

			ActionObject.transform.position = position;

			return DurationPercent < 1;
		}
	}
	public class HorizontalShakeAction : Action
	{
		public float ShakeDistance;

		public float StartPosition;

		private float PreviousOffset;

		public HorizontalShakeAction(GameObject actionObject, float shakeDistance, float duration, float delay = 0, IEasing easing = null, bool isBlocking = false)
		{
			ActionObject = actionObject;
			ShakeDistance = shakeDistance;
			Duration = duration;
			Delay = delay;
			Easing = easing;
			Blocking = isBlocking;
		}

		public override void OnStart() => StartPosition = ActionObject.transform.position.x;
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			Vector3 position = ActionObject.transform.position;

			position.x -= PreviousOffset;

			if (DurationPercent != 1)
			{
				// Same shrinking range as the vertical shake, applied on x.
				PreviousOffset = UnityEngine.Random.Range(-ShakeDistance, ShakeDistance) * (1 - AnimationPercent);
				position.x += PreviousOffset;
			}

			ActionObject.transform.position = position;

			return DurationPercent < 1;
		}
	}
}
