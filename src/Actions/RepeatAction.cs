/*
 * Calls Function each update with the raw, uneased DurationPercent.
 */
using System;

namespace Actions
{

	public class RepeatAction : Action
	{
		public Action<float> Function;

		public override bool OnUpdate(float dt)
		{
			Function(DurationPercent);
			return DurationPercent < 1;
		}
	}
}
