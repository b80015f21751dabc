/*
 * Shows a row of bullet timers that are fired one by one into an animated revolver cylinder.
 * SetClueCount takes one option per bullet; Clear, Open and Cycle then reset state, spawn a
 * BulletTimer at each queue spot and fire the first bullet. Each Cycle launches the bullet at
 * ItemIndex on a ballistic arc, turns every anchor back one chamber, rescales and fades earlier
 * bullets, fills the bullet's Progress over its BulletTime, and schedules the next Cycle after
 * that time. Every animation is queued on ActionList, which advances only in LateUpdate. ItemIndex
 * is the shared cursor and moves forward once per Cycle.
 */
using System;
using System.Linq;
using Actions;
using Unity.Mathematics;
using UnityEngine;
using Action = Actions.Action;
using math = Unity.Mathematics.math;

public class RevolverTimer : MonoBehaviour
{
    public class BulletTimerOption
    {
        public float BulletTime;
    }

    public delegate void OnCycled(BulletTimerOption bulletTimerOption);

    /// <summary>
    /// Set in Awake to the most recently awoken instance.
    /// </summary>
    public static RevolverTimer Instance;
    public event OnCycled OnOptionCycled;

    private CanvasGroup CanvasGroup;
    private RevolverTimerBulletQueue RevolverTimerBulletQueue;

    [Header("Bullet Cylinder")] public GameObject BulletAnchorsPrefab;
    public RectTransform BulletAnchorsContainer;
    private RectTransform[] BulletAnchors;
    /// <summary>
    /// Index of the option whose bullet is launched next. Cycle increments it after scheduling that
    /// bullet's actions.
    /// </summary>
    private int ItemIndex;

    public BulletTimer BulletTimerPrefab;
    private BulletTimer[] BulletTimers;
    /// <summary>
    /// These two accessors are valid only while ItemIndex is below Options.Length.
    /// </summary>
    private BulletTimer CurrentBulletTimer => BulletTimers[ItemIndex];

    private BulletTimerOption CurrentBulletOption => Options[ItemIndex];

    [Header("Bullet Launch Animation")] [Range(0f, 1f)]
    public float LaunchHeight = 0.6f;
    public float LaunchGravity = 1f;
    public float LaunchRevolutions = 3f;
    public AnimationCurve LaunchHeightCurve = AnimationCurve.EaseInOut(0f, 0f, 1f, 1f);
    public AnimationCurve LaunchRotationCurve = AnimationCurve.EaseInOut(0f, 0f, 1f, 1f);

    [Header("Bullet Queue Cycle Animation")] public float BulletQueueCycleDelay = 0.1f;
    public float BulletQueueCycleDuration = 0.25f;

    /// <summary>
    /// These popup settings are private and not serialized, so the values written here are the ones
    /// used.
    /// </summary>
    [Header("Bullet Popup Animation")] private float BulletPopupDelay = 0.2f;
    private float BulletPopupHeight = 50f;
    private float BulletPopupDuration = 0.25f;

    /// <summary>
    /// Scales the y part of each anchor offset. At 1 the cylinder is a circle; at 0.5 it is an
    /// ellipse half as tall.
    /// </summary>
    [Range(0.1f, 1f)]
    public float CylinderScew = 1f;

    public int CylinderCount = 6;
    public float CylinderRadius = 100f;
    /// <summary>
    /// Degrees added to the base angle of -90°, which is where chamber 0 sits.
    /// </summary>
    public float CylinderAngleOffset = 3f;

    /// <summary>
    /// These are the scale and alpha bounds that earlier bullets are blended between, according to
    /// how far they sit from the newest bullet.
    /// </summary>
    [Header("Cycle Animation")] public float BulletFrontScale = 0.8515f;
    public float BulletBackScale = 0.6f;
    public float BulletFrontAlpha = 1f;
    public float BulletBackAlpha = 0.8f;

    private BulletTimerOption[] Options = Array.Empty<BulletTimerOption>();
    private Actions.ActionList ActionList = new();

    private void Awake()
    {
        Instance = this;
        ActionList = new Actions.ActionList();

        CanvasGroup = GetComponent<CanvasGroup>();
        RevolverTimerBulletQueue = GetComponentInChildren<RevolverTimerBulletQueue>();

        BulletAnchors = new RectTransform[CylinderCount];
        for (int i = 0; i < CylinderCount; i++)
        {
            BulletAnchors[i] = Instantiate(BulletAnchorsPrefab, BulletAnchorsContainer)
                .GetComponent<RectTransform>();
            // With CylinderCount 6 and a 3° offset, anchor i rests at -87° + 60°·i on the ellipse.
            BulletAnchors[i].localPosition = GetOffset(GetCylinderAngle(i)) * CylinderRadius;
        }
    }
    
    public void SetClueCount(BulletTimerOption[] options)
    {
        if (options.Length == 0)
        {
            Debug.LogError("ERROR: Cannot supply an array with 0 options. What is the clue selection supposted to show?");
        }
        
        // Takes a copy, so later changes to the caller's array do not affect a running cycle.
        Options = options.ToArray();
        ItemIndex = 0;

        // Clear must run first because it resets ItemIndex and destroys the previous timers. Open
        // then needs Options, and Cycle needs the new BulletTimers.
        Clear();
        Open();
        Cycle();
    }

    private void Open()
    {
        if (Options.Length > RevolverTimerBulletQueue.Spots.Length)
        {
            Debug.LogError("We cannot have more options than bullet queue spots. Maximum options Bare currently at 6.");
        }

        BulletTimers = new BulletTimer[Options.Length];
        for (int i = 0; i < Options.Length; i++)
        {
            BulletTimer bulletTimer = Instantiate(BulletTimerPrefab, transform);
            // Bullet i starts at queue spot i, so spot 0 holds the first bullet to be fired.
            bulletTimer.transform.position = RevolverTimerBulletQueue.Spots[i].transform.position;

            BulletTimers[i] = bulletTimer;
        }

        // The first bullet is raised at once, without animation, to match the popup that Cycle
        // animates for each later front bullet.
        CurrentBulletTimer.transform.position += new Vector3(0, BulletPopupHeight, 0);
    }

    public void Cycle()
    {
        // Past the last option there is nothing to launch. This return also ends the chain in
        // which each Cycle schedules the next one.
        if (ItemIndex >= Options.Length)
        {
            return;
        }

        for (int i = 0; i < BulletAnchors.Length; i++)
        {
            // Each anchor moves from chamber i−ItemIndex to chamber i−ItemIndex−1, wrapped. For
            // example, with 6 chambers and ItemIndex 0, anchor 0 goes from -87° to 213°; LerpAngle
            // takes the short way, −60°.
            ActionList.AddAction(new AnchorRotationAction()
            {
                rectTransform = BulletAnchors[i],
                angleStart = GetCylinderAngle(i + WrapIndex(CylinderCount - ItemIndex, CylinderCount)),
                angleEnd = GetCylinderAngle(i + WrapIndex(CylinderCount - ItemIndex - 1, CylinderCount)),
                Duration = 0.5f,
                cylinderScew = CylinderScew,
                cylinderRadius = CylinderRadius,
                Easing = new Actions.EasingInOutQuart(),
                IsDynamicStart = true,
            });
        }

        int CylinderCenterIndex = CylinderCount / 2;
        // With 6 chambers the centre index is 3. From ItemIndex 5 onward, BulletTimers[0] is moved
        // to the last sibling, which draws it above the other bullets.
        if (ItemIndex > CylinderCenterIndex + 1)
        {
            for (int i = CylinderCenterIndex - 3; i >= 0; i--)
            {
                RectTransform bulletRectTransform = BulletTimers[i].GetComponent<RectTransform>();
                bulletRectTransform.SetAsLastSibling();
            }
        }

        for (int index = 0; index < ItemIndex; index++)
        {
            float lerp = 0;
            float BulletScale = BulletFrontScale;
            float BulletAlpha = BulletFrontAlpha;

            // A distance of 1 is the bullet fired on the previous cycle.
            int distanceFromPivot = ItemIndex - index;

            // With centre 3, distances 1, 2 and 3 blend from front toward back by 1/3, 2/3 and 0
            // (that is, fully back). Distances 4 to 6 blend from back toward front by 1/3, 2/3 and
            // 1. Bullets therefore recede and then come round again, as the cylinder turns.
            if (distanceFromPivot + 1 > CylinderCenterIndex)
            {
                lerp = (distanceFromPivot - CylinderCenterIndex) / (float)CylinderCenterIndex;
                lerp = math.saturate(lerp);

                BulletScale = math.lerp(BulletBackScale, BulletFrontScale, lerp);
                BulletAlpha = math.lerp(BulletBackAlpha, BulletFrontAlpha, lerp);
            }
            else
            {
                lerp = distanceFromPivot / (float)CylinderCenterIndex;
                lerp = math.saturate(lerp);

                BulletScale = math.lerp(BulletFrontScale, BulletBackScale, lerp);
                BulletAlpha = math.lerp(BulletFrontAlpha, BulletBackAlpha, lerp);
            }

            // Nearer bullets start sooner; a distance of 1 waits 0.08 s.
            float delay = distanceFromPivot * 0.03f + 0.05f;
            ActionList.AddAction(new ScaleAction(BulletTimers[index].gameObject, BulletScale, 0.5f, delay,
                new EasingOutSin()));
            ActionList.AddAction(new UIFadeAction(BulletTimers[index].CanvasGroup, BulletAlpha, 0.5f, delay,
                new EasingOutSin()));
        }

        LaunchCurrentBullet();

        // The bullet is captured before ItemIndex++, so the closures below update this bullet and
        // not the next one.
        BulletTimer currentBulletTimer = CurrentBulletTimer;
        // Fires the next Cycle once this option's BulletTime has passed, while the RepeatAction
        // fills the bullet's Progress over the same time.
        ActionList.AddAction(new EventAction(
            () => { Cycle(); },
            CurrentBulletOption.BulletTime
        ));
        ActionList.AddAction(new RepeatAction()
        {
            Function = (durationPercent =>
            {
                currentBulletTimer.Progress = durationPercent;
            }),
            Duration = CurrentBulletOption.BulletTime,
        });

        ItemIndex++;

        // This is a view over the unlaunched bullets, which now start at the advanced ItemIndex.
        // When none remain, the shift and popup are skipped.
        Span<BulletTimer> queuedBulletTimers = GetQueuedBulletTimers();
        if (queuedBulletTimers.Length == 0)
        {
            return;
        }

        // Shift the queued bullets to line up in the queue spots
        for (int queuedIndex = 0; queuedIndex < queuedBulletTimers.Length; queuedIndex++)
        {
            BulletTimer bullet = queuedBulletTimers[queuedIndex];
            // Bullet n moves to spot n, with a start delay of n·BulletQueueCycleDelay, so the
            // queue closes up from the front.
            ActionList.AddAction(new TranslatePointAction()
            {
                ActionObject = bullet.gameObject,
                Finish = RevolverTimerBulletQueue.Spots[queuedIndex].transform.position,
                IsDynamicStart = true,
                Delay = BulletQueueCycleDelay * queuedIndex,
                Duration = BulletQueueCycleDuration,
                Easing = new EasingInOutBack(),
            });
        }

        // The index is copied because ItemIndex will have moved on before the event fires.
        int currentBulletIndex = ItemIndex;
        ActionList.AddAction(new EventAction(
            () =>
            {
                // This is the new front bullet, queue spot 0. Its shift has no delay and ends
                // after 0.25 s. The event fires at queued·0.1 + 0.2 s with the defaults (at least
                // 0.3 s), so the raise starts from the settled spot.
                BulletTimer currentBullet = BulletTimers[currentBulletIndex];

                // Raise the current bullet up
                ActionList.AddAction(new TranslatePointAction()
                {
                    ActionObject = currentBullet.gameObject,
                    Finish = currentBullet.transform.position + new Vector3(0, BulletPopupHeight, 0),
                    IsDynamicStart = true,
                    Duration = BulletPopupDuration,
                    Easing = new EasingInOutBack(),
                });
            },
            (queuedBulletTimers.Length * BulletQueueCycleDelay) + BulletPopupDelay
        ));
    }

    private void Update()
    {
    }

    private float LaunchCurrentBullet()
    {
        ActionList.AddAction(new EventAction(
            () => { CustomCamera.Instance.AddTrauma(0.2f); },
            0f
        ));

        // Values are cached so the closures below keep this launch's bullet and anchor.
        int cachedItemIndex = ItemIndex;
        BulletTimer currentBulletTimer = CurrentBulletTimer;

        // The arc ends where anchor ItemIndex sits now, which is chamber 0. Anchor ItemIndex+1
        // rotates into that same chamber during this Cycle: for ItemIndex 0, anchor 1 ends at
        // chamber 1+5, which wraps to 0. The bullet is then handed to that anchor when it lands.
        RectTransform currentNode = BulletAnchors[WrapIndex(cachedItemIndex, BulletAnchors.Length)];
        RectTransform currentAnchor = BulletAnchors[WrapIndex(cachedItemIndex + 1, BulletAnchors.Length)];

        int height = Screen.height;
        float cachedLaunchHeight = LaunchHeight * height;
        float cachedLaunchGravity = LaunchGravity * height;
        
        LaunchAction.LaunchProperties launchProperties = new LaunchAction.LaunchProperties(
            launchStart: (Vector2)currentBulletTimer.transform.position,
            launchEnd: (Vector2)currentNode.position,
            launchHeight: cachedLaunchHeight,
            gravity: cachedLaunchGravity
        );

        (float2 launchDirection, float launchDuration) = launchProperties.GetLaunchValues();

        // The launch values are worked out here only to get the flight time, which the scale, spin
        // and hand-off all share. LaunchAction computes the same values again in OnStart from the
        // unchanged properties.
        ActionList.AddAction(new ScaleAction(currentBulletTimer.gameObject, BulletFrontScale, launchDuration, 0f,
            new EasingInQuad())
        );

        ActionList.AddAction(new LaunchAction()
        {
            RectTransform = (RectTransform)currentBulletTimer.transform,
            Properties = launchProperties,
            Duration = launchDuration,
            Easing = new Actions.EasingCurve(LaunchHeightCurve),
        });

        // The bullet spins LaunchRevolutions times about −Z and finishes turned −90°.
        ActionList.AddAction(new SpinAction()
        {
            ActionObject = currentBulletTimer.gameObject,
            SpinActionType = new SpinActionTypeTarget()
            {
                Revolutions = LaunchRevolutions,
                TargetRotation = quaternion.RotateZ(math.radians(-90f)),
            },
            Axis = new float3(0, 0, -1),
            Easing = new EasingCurve(LaunchRotationCurve),
            Duration = launchDuration,
        });

        ActionList.AddAction(new EventAction(
            () => currentBulletTimer.Anchor = currentAnchor,
            launchDuration
        ));

        return launchDuration;
    }

    private void Clear()
    {
        // Dropping the queued actions also drops any pending Cycle event, so a previous run's
        // chain stops.
        ActionList.Clear();
        ItemIndex = 0;

        for (int i = 0; i < BulletAnchors.Length; i++)
        {
            // Anchors go back to their resting chambers, as in Awake.
            BulletAnchors[i].localPosition = GetOffset(GetCylinderAngle(i)) * CylinderRadius;
        }

        if (BulletTimers != null)
        {
            foreach (BulletTimer bulletTimer in BulletTimers)
            {
                Destroy(bulletTimer.gameObject);
            }
        }

        BulletTimers = null;
    }

    private void LateUpdate()
    {
        ActionList.Update();
    }

    public Span<BulletTimer> GetQueuedBulletTimers()
    {
        // For example, with 4 timers and ItemIndex 1, the span covers indices 1 to 3. It shares
        // the BulletTimers array rather than copying it.
        int timersLeft = BulletTimers.Length - ItemIndex;
        if (timersLeft <= 0)
        {
            return Span<BulletTimer>.Empty;
        }
        
        return new Span<BulletTimer>(BulletTimers, ItemIndex, timersLeft);
    }

    float GetCylinderAngle(int cylinderIndex)
    {
        float startRadian = 0f;
        float cylinderOffset = math.radians(-90f) + math.radians(CylinderAngleOffset);

        cylinderIndex = WrapIndex(cylinderIndex, CylinderCount);
        // The index is wrapped first, so -1 with 6 chambers gives chamber 5: 300° − 90° + 3° =
        // 213°.
        return ((2f * math.PI / CylinderCount) * cylinderIndex + startRadian) + cylinderOffset;
    }

    Vector3 GetOffset(float angle)
    {
        float2x2 rotationMatrix = GetRotationMatrix(angle);
        // Rotating (1, 0) by the angle gives (cos, sin). The diagonal matrix then scales y by
        // CylinderScew, which places the point on the ellipse.
        return new float3(math.mul(math.mul(new float2x2(1f, 0f, 0f, CylinderScew), rotationMatrix), new float2(1f, 0f)), 0f);
    }

    float2x2 GetRotationMatrix(float angle)
    {
        math.sincos(angle, out var s, out var c);
        return new float2x2(c, -s, s, c);
    }

    public static int WrapIndex(int index, int length)
    {
        if (length <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(length), "Length must be positive.");
        }

        // This modulo is never negative: -1 with length 6 gives 5, and 7 with length 6 gives 1.
        return (index % length + length) % length;
    }

    /// <summary>
    /// Moves a RectTransform in world space along a projectile path between two points, using the
    /// elapsed AnimationTime in a closed-form formula.
    /// </summary>
    private class LaunchAction : Action
    {
        public RectTransform RectTransform;
        public LaunchProperties Properties;
        float2 LaunchDirection;

        public override void OnStart()
        {
            (float2 LaunchDirection, float Duration) = Properties.GetLaunchValues();
            this.LaunchDirection = LaunchDirection;
            // The flight time computed here replaces any Duration set when the action was created.
            this.Duration = Duration;
        }

        public override bool OnUpdate(float dt)
        {
            float2 currentPosition = Properties.GetLaunchPosition(LaunchDirection, AnimationTime);
            RectTransform.position = (Vector2)currentPosition;

            return base.OnUpdate(dt);
        }

        public struct LaunchProperties
        {
            public float2 LaunchStart;
            public float2 LaunchEnd;

            public float LaunchHeight;
            public float Gravity;

            public LaunchProperties(float2 launchStart, float2 launchEnd, float launchHeight, float gravity)
            {
                LaunchStart = launchStart;
                LaunchEnd = launchEnd;
                LaunchHeight = launchHeight;
                Gravity = gravity;
            }

            public (float2, float) GetLaunchValues()
            {
                float g = math.abs(Gravity);
                // The peak is the higher endpoint plus LaunchHeight, clamped at 0 so a negative
                // height cannot lower it.
                float peakY = math.max(LaunchStart.y, LaunchEnd.y) + math.max(0.0f, LaunchHeight);

                float h1 = peakY - LaunchStart.y;
                float h2 = peakY - LaunchEnd.y;
                h1 = math.max(0f, h1);
                h2 = math.max(0f, h2);

                // The upward speed needed to rise h1 under gravity g is √(2gh1); t2 is the fall
                // time from the peak down h2. For example, g 1000, start (0, 0), end (300, 100)
                // and height 350 give peak 450, vy ≈ 948.7, t ≈ 0.949 + 0.837 = 1.785 s, and vx ≈
                // 168.
                float vy = math.sqrt(2f * g * h1);
                float t1 = vy / g;
                float t2 = math.sqrt(2f * h2 / g);
                float t = t1 + t2; // total time
                float vx = (LaunchEnd.x - LaunchStart.x) / t;

                return new(new float2(vx, vy), t);
            }
            
            public float2 GetLaunchPosition(float2 launchDirection, float currentDuration)
            {
                float g = math.abs(Gravity);
                // Standard projectile motion: constant horizontal speed and a y that drops by
                // ½gt². At t equal to the total time from GetLaunchValues, the point is LaunchEnd.
                return LaunchStart + (launchDirection * currentDuration) + 0.5f * new float2(0f, -g) * currentDuration * currentDuration;
            }
        }
    }

    /// <summary>
    /// Moves one anchor around the ellipse between two angles as the action progresses. It carries
    /// its own copies of skew and radius because it has no outer instance to read them from.
    /// </summary>
    public class AnchorRotationAction : Action
    {
        public RectTransform rectTransform;
        public float angleStart;
        public float angleEnd;
        public float cylinderScew;
        public float cylinderRadius;

        public override bool OnUpdate(float dt)
        {
            float angle = LerpAngle(angleStart, angleEnd, AnimationPercent);
            Vector3 offset = GetOffset(angle) * cylinderRadius;

            rectTransform.localPosition = offset;
            return base.OnUpdate(dt);
        }

        float LerpAngle(float a, float b, float t)
        {
            // The difference is wrapped to a value from −π up to π, so the motion takes the
            // shorter way round. For example, from −87° to 213°, 300° + 540° = 840°, mod 360°
            // gives 120°, minus 180° gives −60°.
            float delta = math.fmod(b - a + (3f * math.PI), 2f * math.PI) - math.PI;
            return math.fmod(a + delta * t + 2f * math.PI, 2f * math.PI);
        }

        Vector3 GetOffset(float angle)
        {
            float2x2 rotationMatrix = GetRotationMatrix(angle);
            return new float3(math.mul(math.mul(new float2x2(1f, 0f, 0f, cylinderScew), rotationMatrix), new float2(1f, 0f)),
                0f);
        }

        float2x2 GetRotationMatrix(float angle)
        {
            math.sincos(angle, out var s, out var c);
            return new float2x2(c, -s, s, c);
        }
    }
}
