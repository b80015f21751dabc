/*
 * Tweens a RectTransform's world position or its sizeDelta between fixed ends. OnStart is empty,
 * so IsDynamicStart has no effect and the caller must set Start.
 */
using System;
using UnityEngine;
using Unity.Mathematics;
using static Unity.Mathematics.math;

namespace Actions
{
	public class TranslateRectPointAction : Action
	{
		public		float3			Start;
		public		float3			Finish;
		public		RectTransform	RectTransform;

		public override void OnStart()
		{
		}
		public override bool OnUpdate(float dt)
		{
			if (RectTransform == null)
				return false;

			// Writes world position through transform.position, not anchoredPosition.
			RectTransform.transform.position = lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class SizeRectPointAction : Action
	{
		public		float2			Start;
		public		float2			Finish;
		public		RectTransform	RectTransform;

		public override void OnStart()
		{
		}
		public override bool OnUpdate(float dt)
		{
			if (RectTransform == null)
				return false;

			RectTransform.sizeDelta = lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
}
