/*
 * Holds two UI actions: one tweens an Image's fillAmount between fixed ends, the other sets a
 * Button's interactable state once its delay ends.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using static Unity.Mathematics.math;

namespace Actions
{
	public class UIImageFillAmountAction : Action
	{
		public		float			Start;
		public		float			Finish;
		public		Image			Image;
    
		public UIImageFillAmountAction(Image image, float start, float finish, float duration, float delay = 0, IEasing easing = null)
		{
			Image = image;
			Start = start;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			// A null easing falls back to linear, so callers may leave it out.
			Easing = easing ?? new EasingLinear();
		}

		public override void OnStart()
		{
		}
		public override bool OnUpdate(float dt)
		{
			if (Image == null)
				return false;

			Image.fillAmount = lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	
	public class UIButtionInteractableAction : Action
	{
		public		Button			Button;
		public		bool			Interactable;

		public UIButtionInteractableAction(Button button, bool interactable, float delay = 0)
		{
			Button = button;
			Interactable = interactable;
			Delay = delay;
		}
		public override void OnStart()
		{
			if (Button != null)
				Button.interactable = Interactable;
		}
		public override bool OnUpdate(float dt)
		{
			// Returning false removes the action right after OnStart has applied the state.
			return false;
		}
	}
}
