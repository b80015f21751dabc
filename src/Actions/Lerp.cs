/*
 * Tweens a float3, float2 or float through delegates the caller supplies. Get, used only for a
 * dynamic start, reads the current value, and each update Set receives math.lerp of Start and End
 * at the eased percent.
 */
using System;
using Unity.Mathematics;

namespace Actions
{
	public class Lerp3Action : Action
	{
		public float3			Start;
		public float3			End;

		public Func<float3>		Get;
		public Action<float3>	Set;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = Get();
		}
		public override bool OnUpdate(float dt)
		{
			// Set is called without a null check, so it must be assigned before the action starts.
			Set(math.lerp(Start, End, AnimationPercent));
			return DurationPercent < 1;
		}
	}
	public class Lerp2Action : Action
	{
		public float2			Start;
		public float2			End;

		public Func<float2>		Get;
		public Action<float2>	Set;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = Get();
		}
		public override bool OnUpdate(float dt)
		{
			Set(math.lerp(Start, End, AnimationPercent));
			return DurationPercent < 1;
		}
	}
	public class LerpAction : Action
	{
		public float			Start;
		public float			End;

		public Func<float>		Get;
		public Action<float>	Set;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = Get();
		}
		public override bool OnUpdate(float dt)
		{
			Set(math.lerp(Start, End, AnimationPercent));
			return DurationPercent < 1;
		}
	}
}
