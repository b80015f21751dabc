/*
 * Tweens one color property of a Material, addressed by a shader property ID such as
 * Shader.PropertyToID returns, and drops the action once the material is gone.
 */
using Unity.Mathematics;
using UnityEngine;
using static Unity.Mathematics.math;

namespace Actions
{
	public class MaterialColorAction : Action
	{
		public Material Material;
		public int NameID;
		public Color Start;
		public Color Finish;

		public MaterialColorAction(Material material, int nameID, Color start, Color finish, float duration, float delay, IEasing easing)
		{
			Material = material;
			NameID = nameID;
			Start = start;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}
		public override bool OnUpdate(float dt)
		{
			if (Material == null)
				return false;

			Material.SetColor(NameID, Color.Lerp(Start, Finish, AnimationPercent));

			return DurationPercent < 1;
		}
	}
}
