/*
 * Holds the timing shared by every action. TimePassed grows with each update step, the first Delay
 * seconds count as waiting, and the next Duration seconds pass through Easing into
 * AnimationPercent, which subclasses use to interpolate. An ActionList calls IncrementTime and
 * checks IsDelayed, runs OnStart once while IsFirstTime holds, then calls OnUpdate until it
 * returns false.
 */
using System;
using Unity.Mathematics;
using UnityEngine;
using static Unity.Mathematics.math;

namespace Actions
{
	[System.Serializable] public abstract class Action
	{
		public IEasing Easing = new EasingLinear();
		public string Name;
		public GameObject ActionObject;

		public float Delay;
		public float TimePassed;
		public float Duration;

		public bool Blocking;

		public ActionFlags Flags;

		protected float  DelayTime => min(TimePassed, Delay);
		/// <summary>
		/// With Delay 1, Duration 2 and TimePassed 2, DurationTime is 1, DurationPercent 0.5,
		/// DelayLeft 0 and DurationLeft 1.
		/// </summary>
		protected float DurationTime => clamp(TimePassed - Delay, 0, Duration);
		protected float ActiveTime => max(TimePassed - Delay, 0);

		protected float DelayPercent => DelayTime / Delay;
		protected float DurationPercent => DurationTime / Duration;
		protected float AnimationPercent => Easing.Ease(DurationPercent);
		protected float AnimationTime => AnimationPercent * Duration;

		protected float  DelayLeft => max(Delay - TimePassed, 0);
		protected float DurationLeft => max(Duration + Delay - TimePassed, 0);

		public bool IsDelayed => DelayLeft > 0;

		protected bool IsActionObjectNull => ActionObject == null;

		public bool  IsFirstTime
		{
			// The bit is stored inverted, so a fresh action whose Flags are all clear reads as
			// first time.
			get => (Flags & ActionFlags.IsNotFirstTime) != ActionFlags.IsNotFirstTime;
			set => Flags = value ? Flags & (~ActionFlags.IsNotFirstTime) : (Flags | ActionFlags.IsNotFirstTime);
		}
		public bool  IsDynamicStart
		{
			get => (Flags & ActionFlags.IsDynamicStart) == ActionFlags.IsDynamicStart;
			set => Flags = value ? Flags | ActionFlags.IsDynamicStart : (Flags & (~ActionFlags.IsDynamicStart));
		}
		public bool IsDynamicDestination
		{
			get=>(Flags & ActionFlags.IsDynamicDestination) == ActionFlags.IsDynamicDestination;
			set=>Flags = value ? Flags | ActionFlags.IsDynamicDestination : (Flags & (~ActionFlags.IsDynamicDestination));
		}



		public virtual void OnStart() { }
		/// <summary>
		/// With Duration 0, DurationTime is 0 and 0/0 gives NaN, so this comparison is false and
		/// the action is removed after its first update.
		/// </summary>
		public virtual bool OnUpdate(float dt) => DurationPercent < 1;//Return true to loop the action

		public void IncrementTime(float dt) => TimePassed += dt;

		public override string ToString() => $"{DurationPercent:P0} {GetType().FullName}";
	}
}
