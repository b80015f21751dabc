/*
 * Tweens settings of URP volume overrides. OnStart looks up the ChromaticAberration or Vignette
 * override in the Volume's profile and may take its current value as Start, then OnUpdate writes
 * the eased value into that override until DurationPercent reaches 1.
 */
using System;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using static Unity.Mathematics.math;

namespace Actions
{
	public class PostProcessChromaticAction : Action
	{
		public		Volume						Volume;
		public		float						Start;
		public		float						Finish;
		private		ChromaticAberration			ChromaticAberration;

		public override void OnStart()
		{
			Volume.profile.TryGet<ChromaticAberration>(out ChromaticAberration);

			if (IsDynamicStart)
				Start = ChromaticAberration.intensity.value;
		}
		public override bool OnUpdate(float dt)
		{
			// TryGet leaves the field null when the profile has no such override, so the action
			// ends on its first update.
			if (ChromaticAberration == null)
				return false;

			ChromaticAberration.intensity.value = lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class PostProcessVignetteAction : Action
	{
		public	Volume						Volume;

		public	float						Start;
		public	float						Finish;

		private	Vignette					Vignette;

		public override void OnStart()
		{
			Volume.profile.TryGet<Vignette>(out Vignette);

			if (IsDynamicStart)
				Start = Vignette.intensity.value;
		}
		public override bool OnUpdate(float dt)
		{
			if (Vignette == null)
				return false;

			Vignette.intensity.value = lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class PostProcessVignetteColorAction : Action
	{
		public	Volume						Volume;

		public	Color						Start;
		public	Color						Finish;

		private	Vignette					Vignette;

		public override void OnStart()
		{
			Volume.profile.TryGet<Vignette>(out Vignette);

			if (IsDynamicStart)
				Start = Vignette.color.value;
		}
		public override bool OnUpdate(float dt)
		{
			if (Vignette == null)
				return false;

			// LerpUnclamped lets easings that overshoot push the color past Finish, unlike the
			// clamped lerps elsewhere.
			Vignette.color.value = Color.LerpUnclamped(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		
		}
	}
}
