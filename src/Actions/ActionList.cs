/*
 * Runs a list of timed actions in order each frame, and defines concrete actions that tween audio
 * volume, camera, transforms, colors, fades and UI, or fire a one-off effect at start. Update
 * advances the clock of each action it reaches, starts an action once its delay has passed, and
 * removes it when OnUpdate returns false. A running Blocking action stops later entries from being
 * advanced that frame. Most tweens share one pattern: OnStart may read the current value into
 * Start when IsDynamicStart is set, and OnUpdate writes the interpolation at AnimationPercent
 * while DurationPercent is below 1.
 */
using System;
using System.Collections.Generic;
using Unity.Mathematics;
using UnityEngine;
using static Unity.Mathematics.math;

namespace Actions
{
	[System.Serializable] public class ActionList
	{
		/// <summary>
		/// Scales Time.deltaTime in the parameterless Update, so 2 runs actions twice as fast and 0
		/// freezes them.
		/// </summary>
		public float					Speed = 1;
		public List<Action>	Actions = new List<Action>();

		/// <summary>
		/// Matches by reference, so actions whose ActionObject was left unset are not removed by
		/// this, and passing null removes every such action.
		/// </summary>
		public void ClearActionsOnObject(GameObject actionObject) => Actions.RemoveAll(a => a.ActionObject == actionObject);
		/// <summary>
		/// Appends a marker whose wait condition holds while any action added before it is still in
		/// the list.
		/// </summary>
		public void WaitUntilActionsEnded() => Actions.Add(new WaitUntilActionsFinished(this));

		public void AddAction(Action action) => Actions.Add(action);
		public void Clear() => Actions.Clear();
		public void Update(float dt)
		{
			// Count is read on each pass because entries are removed mid-loop. Entries past a
			// break get no time that frame, so their delays only start counting once nothing ahead
			// of them blocks.
			for (int i = 0; i < Actions.Count; i++)
			{
				Actions[i].IncrementTime(dt);

				// A delayed action is skipped before the Blocking check, so it never holds back
				// later actions while it waits.
				if (Actions[i].IsDelayed)
					continue;

				if (Actions[i].IsFirstTime)
				{
					Actions[i].OnStart();
					// Cleared right after OnStart so it runs only once. OnStart sees TimePassed at
					// or past Delay, and the first OnUpdate follows in the same frame.
					Actions[i].IsFirstTime = false;
				}

				if (Actions[i].OnUpdate(dt) == false)
				{
					// Stepping i back keeps the action that shifted into slot i from being
					// skipped. A finished action does not block, even if Blocking is set.
					Actions.RemoveAt(i); i--;
					continue;
				}
				else if (Actions[i].Blocking)
					break;
			}
		}
		public void Update()
		{
			Update(Time.deltaTime * Speed);
		}
	}
		
	public class ActionAudioVolume : FloatAction
	{
		private AudioSource AudioSource;

		public ActionAudioVolume(AudioSource audioSource, float start, float finish, float duration, float delay, IEasing easing) : base(audioSource.gameObject, start, finish, duration, delay, easing) => AudioSource = audioSource;
		/// <summary>
		/// Leaves Start to be read from the source's volume in OnStart, which happens when the
		/// delay ends rather than when the action is built.
		/// </summary>
		public ActionAudioVolume(AudioSource audioSource, float finish, float duration, float delay, IEasing easing) : base(audioSource.gameObject, finish, duration, delay, easing) => AudioSource = audioSource;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = AudioSource.volume; 
		}
		public override bool OnUpdate(float dt)
		{
			AudioSource.volume = Value;

			return DurationPercent < 1;
		}
	}
	public class CameraTranslateAction : Action
	{
		public float3 Start;
		public float3 Finish;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = CustomCamera.Instance.Position;
		}

		public override bool OnUpdate(float dt)
		{
			// Drives CustomCamera.Instance.Position instead of ActionObject, so there is no
			// null-object check here.
			CustomCamera.Instance.Position = lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class CameraFieldOfViewAction : FloatAction
	{
		Camera Camera;

		public CameraFieldOfViewAction(Camera camera, float start, float finish, float duration, float delay, IEasing easing) : base(camera.gameObject, start, finish, duration, delay, easing) => Camera = camera;
		public CameraFieldOfViewAction(Camera camera, float finish, float duration, float delay, IEasing easing) : base(camera.gameObject, finish, duration, delay, easing) => Camera = camera;
		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = Camera.fieldOfView;
		}
		public override bool OnUpdate(float dt)
		{
			Camera.fieldOfView = Value;

			return DurationPercent < 1;
		}
	}
	public class LerpAction<T> : Action
	{
		public		T								Start;
		public		T								End;

		public	Func<T>						Get;
		public	Action<T>					Set;
		public	Func<T, T, float, T>			Lerp;

		public override void OnStart()
		{
			// Defaults are filled at start, so fields left unset by an object initializer still
			// work. LerpFunctions<T> supplies the interpolation for T.
			Lerp ??=	new Func<T, T, float, T>(LerpFunctions<T>.Lerp);
			Easing ??=	new EasingLinear();

			// A missing Set is only logged here; OnUpdate then returns false, so the action is
			// dropped on its first update.
			if(Set == null)
				Debug.LogError("Set is nil");

			// Without Get, a dynamic start keeps whatever Start already holds.
			if (IsDynamicStart && Get != null)
				Start = Get();
		}
		public override bool OnUpdate(float dt)
		{
			if (Set == null)
				return false;

			Set(Lerp(Start, End, AnimationPercent));

			return DurationPercent < 1;
		}
	}
	public class TranslatePointAction : Action
	{
		public float3		Start;
		public float3		Finish;
		public Transform	FinishObject;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = ActionObject.transform.position;

			// The destination is sampled once at start, so later movement of FinishObject is not
			// followed, unlike TranslateTransformAction.
			if (IsDynamicDestination)
				Finish = FinishObject.transform.position;
		}
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			ActionObject.transform.position = lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class TranslateTransformAction : Action
	{
		public Transform	Destination;

		/// <summary>
		/// Start cannot be set from outside, so without IsDynamicStart the motion begins from its
		/// default of the origin.
		/// </summary>
		private float3		Start;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = ActionObject.transform.position;
		}
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			// Destination is read on every frame, so a moving target is tracked until the end.
			ActionObject.transform.position = lerp(Start, Destination.transform.position, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class RotateAction : Action
	{
		public quaternion Start;
		public quaternion Finish;

		public override void OnStart()
		{
			if (IsDynamicStart)
				Start = ActionObject.transform.rotation;

			// With a dynamic destination, Finish acts as a rotation relative to Start, so Start
			// must be resolved first. A Finish of 90 degrees about z turns the object 90 degrees
			// past where it began.
			if (IsDynamicDestination)
				Finish = mul(Start, Finish);
		}
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			ActionObject.transform.rotation = slerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class RotateOffsetAction : Action
	{
		quaternion Start = Unity.Mathematics.quaternion.identity;
		quaternion Finish = Unity.Mathematics.quaternion.identity;
		public quaternion Offset;

		public RotateOffsetAction(GameObject actionObject, quaternion offset, float duration, float delay, IEasing easing)
		{
			ActionObject = actionObject;
			Offset = offset;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}

		public override void OnStart()
		{
			// Both ends are resolved when the delay ends, so Offset applies relative to the
			// object's orientation at that moment.
			Start = ActionObject.transform.rotation;
			Finish = mul(Start, Offset);
		}
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			ActionObject.transform.rotation = slerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class ScaleAction : Action
	{
		public		float	Start;
		public		float	Finish;

		public ScaleAction(GameObject actionObject, float start, float finish, float duration, float delay, IEasing easing) 
		{
			ActionObject = actionObject;
			Start = start;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}
		public ScaleAction(GameObject actionObject, float finish, float duration, float delay, IEasing easing)
		{
			ActionObject = actionObject;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
			IsDynamicStart = true;
		}
		public override void OnStart()
		{
			// Only the x component is read as the uniform start scale.
			if (IsDynamicStart)
				Start = ActionObject.transform.localScale.x;
		}
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			float f = lerp(Start, Finish, AnimationPercent);
			// Sets x and y to the same value and forces z to 1.
			ActionObject.transform.localScale = new Vector3(f, f, 1);

			return DurationPercent < 1;
		}
	}
	public class InstantiateAction : Action
	{
		public GameObject Prefab;
		public Transform Transform;

		public InstantiateAction(GameObject prefab, Transform transform = null, float delay = 0, bool blocking = false)
		{
			Prefab = prefab;
			Transform = transform;
			Delay = delay;
			Blocking = blocking;
		}
		/// <summary>
		/// Duration stays 0, so the base OnUpdate ends the action on the same update that spawned
		/// the prefab.
		/// </summary>
		public override void OnStart() => UnityEngine.Object.Instantiate(Prefab, Transform);
	}

	public class ColorAction : Action
	{
		public SpriteRenderer SpriteRenderer;
		public Color Start;
		public Color Finish;

		public ColorAction(SpriteRenderer spriteRenderer, Color start, Color finish, float duration, float delay, IEasing easing)
		{
			SpriteRenderer = spriteRenderer;
			Start = start;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}
		public override bool OnUpdate(float dt)
		{
			if (SpriteRenderer == null)
				return false;

			// Color.Lerp clamps the fraction, so easings that overshoot stop at Finish.
			SpriteRenderer.color = Color.Lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class FadeAction : Action
	{
		public SpriteRenderer SpriteRenderer;

		public float Start;
		public float Finish;

		public FadeAction(SpriteRenderer spriteRenderer, float start, float finish, float duration, float delay, IEasing easing)
		{
			SpriteRenderer = spriteRenderer;
			Start = start;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}

		public override bool OnUpdate(float dt)
		{
			if (SpriteRenderer == null)
				return false;

			// The current color is read each frame, so only alpha changes and RGB set elsewhere is
			// kept.
			Color color = SpriteRenderer.color;
			color.a = Unity.Mathematics.math.lerp(Start, Finish, AnimationPercent);
			SpriteRenderer.color = color;

			return DurationPercent < 1;
		}
	}
	public class UIFadeAction : Action
	{
		public CanvasGroup CanvasGroup;

		public float Start;
		public float Finish;

		public UIFadeAction(CanvasGroup actionObject, float start, float finish, float duration, float delay, IEasing easing)
		{
			// Only the GameObject is stored; OnStart fetches the CanvasGroup from it again.
			ActionObject = actionObject.gameObject;
			Start = start;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
		}
		/// <summary>
		/// Fixed ends, with no delay and linear easing.
		/// </summary>
		public UIFadeAction(CanvasGroup actionObject, float start, float finish, float duration)
			: this(actionObject, start, finish, duration, 0, new EasingLinear())
		{
		}
		/// <summary>
		/// Chains to the dynamic-start constructor, so the fade begins from the group's alpha when
		/// the delay ends.
		/// </summary>
		public UIFadeAction(CanvasGroup actionObject, float finish, float duration)
			: this(actionObject, finish, duration, 0, new EasingLinear())
		{
		}
		public UIFadeAction(CanvasGroup actionObject, float finish, float duration, float delay, IEasing easing)
		{
			ActionObject = actionObject.gameObject;
			Finish = finish;
			Duration = duration;
			Delay = delay;
			Easing = easing;
			IsDynamicStart = true;
		}
		public override void OnStart()
		{
			CanvasGroup = ActionObject.GetComponent<CanvasGroup>();
	
			if (IsDynamicStart)
				Start = CanvasGroup.alpha;
		}
		public override bool OnUpdate(float dt)
		{
			if (IsActionObjectNull)
				return false;

			CanvasGroup.alpha = math.lerp(Start, Finish, AnimationPercent);

			return DurationPercent < 1;
		}
	}
	public class DestroyAction : Action
	{
		public DestroyAction(GameObject actionObject, float duration, float delay)
		{
			ActionObject = actionObject;
			Duration = duration;
			Delay = delay;
			Easing = new EasingLinear();
		}
		public override void OnStart()
		{
			// Destroys the object when the delay ends. Duration has no effect, because OnUpdate
			// ends the action at once.
			if (IsActionObjectNull == false)
				UnityEngine.Object.Destroy(ActionObject);
		}
		public override bool OnUpdate(float dt) => false;
	}
	public class WaitUntilActionsFinished : WaitUntilAction
	{
		public WaitUntilActionsFinished(ActionList actionList, float delay = 0) : base(null, delay) 
		{
			// The lambda captures this instance and the list, so HasActionsAhead compares entries
			// against the marker itself.
			WaitFunction = () => HasActionsAhead(this, actionList);
		}

		static bool HasActionsAhead(WaitUntilActionsFinished waitUntilActionsFinished, ActionList actionList)
		{
			// An empty list returns false here, so the wait ends at once.
			if (actionList.Actions.Count == 0)
				return false;

			// True while another action sits at index 0, which means an action added before this
			// marker is still present.
			return actionList.Actions[0] != waitUntilActionsFinished;
		}
	}
	public class EventAction : Action
	{
		public System.Action EventFunction;

		//Note: Set to blocking in order to yield the event action to finish updating before moving on actions>0
		public EventAction(System.Action eventFunction, float delay = 0, bool isBlocking = false)
		{
			EventFunction = eventFunction;
			Delay = delay;
			Blocking = isBlocking;
			// Duration stays 0, so the action is removed on the update it fires; ActionEvent can
			// stay in the list for a set time instead.
			Easing = new EasingLinear();
		}

		public override void OnStart() => EventFunction?.Invoke();
	}
	/// <summary>
	/// Does nothing but run its own clock. With Duration set and Blocking on, it acts as a pause
	/// for later actions.
	/// </summary>
	public class EmptyAction : Action
	{

	}
	public class ActionEvent : Action
	{
		public System.Action EventFunction;

		//Note: Set to blocking in order to yield the event action to finish updating before moving on actions>0
		public ActionEvent(System.Action eventFunction, float duration = 0, float delay = 0, bool isBlocking = false)
		{
			// With a nonzero duration the action stays in the list after firing, so a blocking
			// instance holds later actions for that long.
			EventFunction = eventFunction;
			Duration = duration;
			Delay = delay;
			Blocking = isBlocking;
			Easing = new EasingLinear();
		}

		public override void OnStart() => EventFunction?.Invoke();
	}
}   
