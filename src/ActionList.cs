/*
 * Runs small timed animations one frame at a time. A single MonoBehaviour holds Action objects in
 * a list and calls each one's Update every frame, dropping any that report they are finished. Each
 * Action first counts down an optional delay. It then runs FirstFrameUpdate once to read starting
 * values from its target, advances a timer by the shared static Speed, and calls Act. Act sets a
 * property to start + diff × easing(timer). The static easing functions turn elapsed time into a
 * multiplier. Actions added while Update is running take effect on the next frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionList : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake; later copies remove only their own component.
    /// </summary>
    public static ActionList instance { get; private set; }

    /// <summary>
    /// Active actions, enumerated every frame.
    /// </summary>
    private List<Action> currentActions = new List<Action>();
    /// <summary>
    /// Staging list, so Add never changes currentActions while it is being enumerated.
    /// </summary>
    private List<Action> unaddedActions = new List<Action>();
    /// <summary>
    /// Finished actions are gathered here and removed only after the enumeration ends.
    /// </summary>
    private List<Action> removedActions = new List<Action>();

    /// <summary>
    /// Returns a progress multiplier; Action always passes 0, timer and interpTime.
    /// </summary>
    public delegate float Interp(float start, float current, float end);

    public delegate void callbackfn();

    /// <summary>
    /// Global multiplier applied to both scaled and unscaled deltas of every action.
    /// </summary>
    public static float Speed = 1;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }

        instance = this;
    }
    
    /// <summary>
    /// Fraction of the way from start to end, e.g. start 0, current 0.5, end 2 gives 0.25; with end
    /// equal to start the float division yields infinity or NaN instead of throwing.
    /// </summary>
    public static float Linear(float start, float current, float end)
    {
        return (current - start) / (end - start);
    }

    /// <summary>
    /// Cubic ease in the first half and mirrored cubic in the second; both halves give 0.5 at the
    /// midpoint, 0.25 maps to 0.0625 and 0.75 to 0.9375.
    /// </summary>
    public static float EaseInOut(float start, float current, float end)
    {
        float percent = (current - start) / (end - start);
        if (percent < 0.5f)
        {
            return 4 * percent * percent * percent;
        }
        else
        {
            return 1-Mathf.Pow(-2*percent+2,3)/2;
        }
    }

    /// <summary>
    /// Quintic ease out: p = 0.5 gives 1 − 0.5^5 = 0.96875.
    /// </summary>
    public static float EaseOut(float start, float current, float end)
    {
        float percent = (current - start) / (end - start);
        return 1 - Mathf.Pow(1-percent, 5);
    }

    /// <summary>
    /// Quintic ease in: p = 0.5 gives 0.03125.
    /// </summary>
    public static float EaseIn(float start, float current, float end)
    {
        return Mathf.Pow((Linear(start, current, end)), 5);
    }

    /// <summary>
    /// Cubic ease in: p = 0.5 gives 0.125.
    /// </summary>
    public static float EaseInSmooth(float start, float current, float end)
    {
        return Mathf.Pow((Linear(start, current, end)), 3);
    }

    private void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Staged actions join at the start of the frame, so an action added by a callback during
        // the loop below waits until the next frame.
        foreach (Action action in unaddedActions)
        {
            currentActions.Add(action);
        }

        unaddedActions.Clear();

        foreach (Action action in currentActions)
        {
            // True means finished, target destroyed or interrupted.
            if (action.Update())
            {
                removedActions.Add(action);
            }
        }

        foreach (Action action in removedActions)
        {
            currentActions.Remove(action);
        }

        removedActions.Clear();

    }

    public void Add(Action a)
    {
        unaddedActions.Add(a);
    }

    /// <summary>
    /// Checks the active list first and the staged list only if not found there; returns true if
    /// either held it.
    /// </summary>
    public bool Remove(Action a)
    {
        return currentActions.Remove(a) || unaddedActions.Remove(a);
    }

    /// <summary>
    /// Only active actions are cleared; actions still staged start on the next frame.
    /// </summary>
    public void Clear()
    {
        currentActions.Clear();
    }

    /// <summary>
    /// Base for one timed effect on a GameObject; subclasses capture starting values in
    /// FirstFrameUpdate and apply them in Act.
    /// </summary>
    public abstract class Action
    {
        /// <summary>
        /// Seconds elapsed since the delay ended; GetInterpolateMultiplier clamps it to interpTime.
        /// </summary>
        protected float timer = 0;
        /// <summary>
        /// Makes starting values be read when the action actually begins after its delay, not at
        /// construction, so queued actions chain from each other's end states.
        /// </summary>
        protected bool firstFrame=true;
        protected float delay;
        protected float interpTime;
        protected GameObject target;

        protected bool interrupt = false;

        /// <summary>
        /// True follows Time.deltaTime (affected by timeScale); false follows unscaledDeltaTime;
        /// both are multiplied by Speed.
        /// </summary>
        protected bool scaledTime = true;

        Interp interpFunc = Linear;

        protected Action(GameObject _target, float _interpTime, float _delay = 0.0f, bool _scaledTime=true)
        {
            target = _target;
            interpTime = _interpTime;
            delay = _delay;
            scaledTime = _scaledTime;
        }

        protected Action(GameObject _target, float _interpTime, Interp _interpFunc, float _delay = 0.0f, bool _scaledTime=true)
        {
            target = _target;
            interpTime = _interpTime;
            interpFunc = _interpFunc;
            delay = _delay;
            scaledTime = _scaledTime;
        }

        /// <summary>
        /// Uses Linear rather than the action's easing function.
        /// </summary>
        public float GetPercentDone()
        {
            return Linear(0, timer, interpTime);
        }

        /// <summary>
        /// Clamping writes back to timer so the final frame lands exactly on the end value, e.g.
        /// interpTime 1 and timer 1.02 become 1 and Linear gives 1.
        /// </summary>
        protected float GetInterpolateMultiplier()
        {
            if (timer > interpTime)
            {
                timer = interpTime;
            }
            return interpFunc(0, timer, interpTime);
        } 

        public bool Update()
        {
            // A destroyed GameObject compares equal to null in Unity, so actions on destroyed
            // targets end without calling Act.
            if (target == null)
            {
                return true;
            }

            // The frame the delay runs out still returns false, and any overshoot is not carried
            // into timer.
            if (delay > 0)
            {
                delay -= scaledTime ? Time.deltaTime * Speed : Time.unscaledDeltaTime * Speed;
                return false;
            }

            // Runs before the interrupt check, so an interrupted action still reads its start
            // values but never calls Act.
            if (firstFrame)
            {
                FirstFrameUpdate();
                firstFrame = false;
            }
            if (interrupt)
            {
                return true;
            }
            // The timer advances before Act, so the first Act already shows one frame of progress;
            // with interpTime 0, Act runs exactly once and the action ends.
            timer += scaledTime ? Time.deltaTime * Speed : Time.unscaledDeltaTime * Speed;
            Act();

            return (timer >= interpTime);
        }

        protected virtual void FirstFrameUpdate() { }

        public abstract void Act();

        /// <summary>
        /// Any remaining delay is still waited out; then the action ends without another Act.
        /// </summary>
        public void Interrupt()
        {
            interrupt = true;
        }

        /// <summary>
        /// Writes the static Speed, changing the rate of every action, not just this one.
        /// </summary>
        public void SetSpeed(float speed)
        {
            Speed = speed;
        }
    }

    /// <summary>
    /// Moves localPosition toward a 2D destination while keeping the starting z.
    /// </summary>
    public class MoveAction : Action
    {
        Vector3 start;
        Vector3 end;
        Vector3 diff;

        public MoveAction(GameObject _target, Vector2 _destination, float _interpTime, float _delay = 0.0f, bool _scaledTime=true)
            : base(_target, _interpTime, _delay, _scaledTime)
        {
            // The Vector2 converts with z 0; FirstFrameUpdate replaces z with the current one.
            end = _destination;
        }

        public MoveAction(GameObject _target, Vector2 _destination, float _interpTime, Interp _interpFunc, float _delay = 0.0f, bool _scaledTime=true)
                : base(_target, _interpTime, _interpFunc, _delay, _scaledTime)
        {
            end = _destination;
        }

        public override void Act()
        {
            // E.g. start (0,0,5), destination (4,2): diff is (4,2,0), so a multiplier of 0.5
            // places the object at (2,1,5).
            target.transform.localPosition = start + (diff * GetInterpolateMultiplier());
        }

        protected override void FirstFrameUpdate()
        {
            start = target.transform.localPosition;
            end.z = start.z; // So we dont move in z
            diff = end - start;
        }
    }

    /// <summary>
    /// Tweens x and y of localScale on scaled time; the Vector2 result converts to a Vector3 with z
    /// 0 when assigned.
    /// </summary>
    public class ScaleAction : Action
    {
        Vector2 start;
        Vector2 end;
        Vector2 diff;

        public ScaleAction(GameObject _target, Vector2 _end, float _interpTime, float _delay = 0.0f)
            : base(_target, _interpTime, _delay, true)
        {
            end = _end;
        }

        public ScaleAction(GameObject _target, Vector2 _end, float _interpTime, Interp _interpFunc, float _delay = 0.0f)
                : base(_target, _interpTime, _interpFunc, _delay, true)
        {
            end = _end;
        }

        public override void Act()
        {
            target.transform.localScale = start + (diff * GetInterpolateMultiplier());
        }

        protected override void FirstFrameUpdate()
        {
            start = target.transform.localScale;
            diff = end - start;
        }
    }

    /// <summary>
    /// Tweens an AudioSource volume; without that component the timer still runs to completion but
    /// nothing changes.
    /// </summary>
    public class LerpVolume : Action
    {
        float start;
        float end;
        float diff;

        AudioSource audioSource;

        public LerpVolume(GameObject _target, float _end, float _interpTime, float _delay = 0.0f)
                : base(_target, _interpTime, _delay, true)
        {
            end = _end;
        }

        public override void Act()
        {
            if (audioSource != null)
            {
                audioSource.volume = start + (diff * GetInterpolateMultiplier());
            }
        }

        protected override void FirstFrameUpdate()
        {
            audioSource = target.GetComponent<AudioSource>();
            if (audioSource != null)
            {
                start = audioSource.volume;
                diff = end - start;
            }
        }
    }

    /// <summary>
    /// Tweens only the SpriteRenderer alpha, rereading rgb each frame so colour changes made
    /// elsewhere are kept.
    /// </summary>
    public class LerpAlpha : Action
    {
        float start;
        float end;
        float diff;

        SpriteRenderer sprite;

        public LerpAlpha(GameObject _target, float _end, float _interpTime, float _delay = 0.0f)
                : base(_target, _interpTime, _delay, true)
        {
            end = _end;
        }

        public override void Act()
        {
            if (sprite != null)
            {
                Color color = sprite.color;
                sprite.color = new Color(color.r, color.g, color.b, start + (diff * GetInterpolateMultiplier()));
            }
        }

        protected override void FirstFrameUpdate()
        {
            sprite = target.GetComponent<SpriteRenderer>();
            if (sprite != null)
            {
                start = sprite.color.a;
                diff = end - start;
            }
        }
    }

    /// <summary>
    /// Runs fn once, on the first frame after the delay, because interpTime is 0; if the target is
    /// destroyed first, fn never runs.
    /// </summary>
    public class CallbackAction : Action
    {

        callbackfn fn;

        public CallbackAction(GameObject _target, callbackfn _fn, float _delay) : base(_target, 0, _delay, true)
        {
            fn = _fn;
        }

        public override void Act()
        {
            fn();
        }
    }

    /// <summary>
    /// Tweens a CanvasGroup alpha on unscaled time, overriding the base's scaled setting, so it
    /// keeps running while Time.timeScale is 0.
    /// </summary>
    public class CanvasFadeAction : Action
    {
        float start;
        float end;
        float diff;

        CanvasGroup canvas;

        public CanvasFadeAction(GameObject _target, float _end, float _interpTime, float _delay = 0.0f)
                : base(_target, _interpTime, _delay, true)
        {
            end = _end;
            scaledTime = false;
        }

        public CanvasFadeAction(GameObject _target, float _end, float _interpTime, Interp _interpFunc, float _delay = 0.0f)
        : base(_target, _interpTime, _interpFunc, _delay, true)
        {
            end = _end;
            scaledTime = false;
        }

        public override void Act()
        {
            if (canvas != null)
            {
                canvas.alpha = start + (diff * GetInterpolateMultiplier());
            }
        }

        protected override void FirstFrameUpdate()
        {
            canvas = target.GetComponent<CanvasGroup>();
            if (canvas != null)
            {
                start = canvas.alpha;
                diff = end - start;
            }
        }
    }

    /// <summary>
    /// Tweens all four RawImage colour channels on unscaled time.
    /// </summary>
    public class RawImageColorFadeAction : Action
    {
        Color start;
        Color end;
        Color diff;

        RawImage img;

        public RawImageColorFadeAction(GameObject _target, Color _end, float _interpTime, float _delay = 0.0f)
                : base(_target, _interpTime, _delay, true)
        {
            end = _end;
            scaledTime = false;
        }

        public RawImageColorFadeAction(GameObject _target, Color _end, float _interpTime, Interp _interpFunc, float _delay = 0.0f)
        : base(_target, _interpTime, _interpFunc, _delay, true)
        {
            end = _end;
            scaledTime = false;
        }

        public override void Act()
        {
            if (img != null)
            {
                // Colour arithmetic is per channel, e.g. start (1,1,1,1), end (0,0,0,1) and
                // multiplier 0.5 give (0.5,0.5,0.5,1).
                img.color = start + (diff * GetInterpolateMultiplier());
            }
        }

        protected override void FirstFrameUpdate()
        {
            img = target.GetComponent<RawImage>();
            if (img != null)
            {
                start = img.color;
                diff = end - start;
            }
        }
    }

    /// <summary>
    /// Same alpha tween as LerpAlpha but with an optional easing function.
    /// </summary>
    public class SpriteFadeAction : Action
    {
        float start;
        float end;
        float diff;

        SpriteRenderer sprite;

        public SpriteFadeAction(GameObject _target, float _end, float _interpTime, float _delay = 0.0f)
                : base(_target, _interpTime, _delay, true)
        {
            end = _end;
        }

        public SpriteFadeAction(GameObject _target, float _end, float _interpTime, Interp _interpFunc, float _delay = 0.0f)
        : base(_target, _interpTime, _interpFunc, _delay, true)
        {
            end = _end;
        }

        public override void Act()
        {
            if (sprite != null)
            sprite.color = new Color(sprite.color.r, sprite.color.g, sprite.color.b, start + diff * GetInterpolateMultiplier());
        }

        protected override void FirstFrameUpdate()
        {
            sprite = target.GetComponent<SpriteRenderer>();
            if (sprite != null)
            {
                start = sprite.color.a;
                diff = end - start;
            }
        }
    }
}
