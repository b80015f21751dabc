/*
 * Runs the timed combat loop as a scene singleton. Each phase counts timeLeft down in
 * combat-scaled time. At zero it enters a standoff that disables player and enemy and spawns the
 * standoff controller. EndPhase then either wins or moves to nextPhase and calls StartPhase, which
 * re-enables both and restarts the clock. GetCombatDt is the shared clock, and TakeDamage briefly
 * lowers CombatSpeedModifier, slowing this timer and everything else that reads it. Camera and
 * post-processing effects are queued on a private action list that LateUpdate advances each frame.
 */
using System;
using Actions;
using UnityEngine;

public class CombatManager : MonoBehaviour
{
    public static CombatManager instance;
    ActionList alist;

    public HealthContainer playerHealthBar;

    Actions.ActionList actionList = new Actions.ActionList();

    public CombatPhase currentPhase;
    [SerializeField] GameObject standoffControllerPrefab;
    [SerializeField] AudioClip battleMusic;
    public bool pauseTimer = false;
    public float timeLeft = 0;
    GameObject standoffControllerInstance;

    [HideInInspector] public bool inStandoff;
    public System.Action standOffTriggered;
    public float CombatSpeedModifier = 1;

    void Awake()
    {
        // A second CombatManager removes only its own component and leaves the first one as
        // instance.
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
    }

    void Start()
    {
        alist = FindFirstObjectByType<ActionList>();
        playerHealthBar = FindFirstObjectByType<HealthContainer>(FindObjectsInactive.Include);
        if (currentPhase != null) { timeLeft = currentPhase.lengthSeconds; }
        AudioManager.instance.PlaySound(battleMusic, AudioType.BGM, looping: true, transitionTime: .75f);
    }

    private void Update()
    {
        // pauseTimer only freezes the countdown. The zero check below still runs, so a paused
        // timer already at or below zero still starts a standoff.
        if (!inStandoff && !pauseTimer)
        {
            timeLeft -= GetCombatDt();
        }

        // BeginStandoff sets inStandoff, so this fires once per phase until StartCombat clears it.
        if (timeLeft <= 0 && !inStandoff)
        {
            BeginStandoff();
        }
    }

    private void LateUpdate()
    {
        // Advances every action queued by TakeDamage, StartCombat and ZoomCamera once per frame.
        actionList.Update();
    }

    public void TakeDamage()
    {
        // The first lerp takes ActionList.Speed and CombatSpeedModifier from their current value
        // down to 0.1 over 0.06 s. The second, delayed 0.54 s, brings them back to 1. While
        // slowed, GetCombatDt yields a tenth of the frame time, so 0.0167 s becomes 0.00167 s.
        actionList.AddAction(new LerpAction
        {
            Set = (value) => { ActionList.Speed = value; CombatSpeedModifier = value; },
            Get = () => CombatSpeedModifier,
            End = 0.1f,
            Duration = 0.06f,
            IsDynamicStart = true
        });

        actionList.AddAction(new LerpAction
        {
            Set = (value) => { ActionList.Speed = value; CombatSpeedModifier = value; },
            Get = () => CombatSpeedModifier,
            End = 1,
            Delay = 0.54f,
            Duration = 0.06f,
            IsDynamicStart = true
        });
    }

    public void BeginStandoff()
    {
        // Set first so Update stops counting down and does not call BeginStandoff again.
        inStandoff = true;
        PlayerManager.Instance.TogglePlayer(false);
        EnemyController.Instance.ToggleEnemy(false);
        standoffControllerInstance = Instantiate(standoffControllerPrefab);
        // Listeners are notified only after the standoff controller instance exists.
        standOffTriggered?.Invoke();
    }

    public void EndPhase()
    {
        // The last phase ends combat as a win instead of starting another round.
        if (currentPhase.nextPhase == null)
        {
            StartWinState();
            return;
        }

        currentPhase = currentPhase.nextPhase;
        // The player is healed by 3 between phases, before the next phase starts.
        PlayerManager.Instance.Health.Heal(3);
        Debug.Log("here");
        StartPhase();
    }

    /// <summary>
    /// Frame time scaled by CombatSpeedModifier. The phase timer and the enemy's attack and blast
    /// timers use it, so slowing it slows combat without touching Time.timeScale.
    /// </summary>
    public float GetCombatDt() { return Time.deltaTime * CombatSpeedModifier; }

    public void StartPhase()
    {
        PlayerManager.Instance.TogglePlayer(true);
        EnemyController.Instance.ToggleEnemy(true);
        // The enemy gets the new phase's attack pools and timings before StartCombat resets the
        // clock.
        EnemyController.Instance.SetCombatPhase(currentPhase);
        StartCombat();
        // The previous standoff's controller is removed last. Before any standoff it is still null
        // and nothing is destroyed.
        if (standoffControllerInstance != null) Destroy(standoffControllerInstance.gameObject);
    }

    void StartCombat()
    {
        // The phase length is split evenly among the bullets. A 20 s phase with 4 bullets gives
        // each bullet a BulletTime of 5 s.
        var availableBullets = new RevolverTimer.BulletTimerOption[currentPhase.availableBullets.Length];
        float sectionTime = currentPhase.lengthSeconds / currentPhase.availableBullets.Length;
        for (int i = 0; i < availableBullets.Length; ++i)
        {
            availableBullets[i] = new RevolverTimer.BulletTimerOption
            {
                BulletTime = sectionTime
            };
        }
        RevolverTimer.Instance.SetClueCount(availableBullets);

        // Restarting the clock and clearing inStandoff lets Update resume the countdown.
        timeLeft = currentPhase.lengthSeconds;
        inStandoff = false;

        float baseOrthographicSize = CustomCamera.Instance.Camera.orthographicSize;
        CameraPostProcessing.Instance.SetLinesBorderCenter(new Vector2(0.5f, 0.5f));
        
        // These delays use the freshly reset timeLeft. At half time the border lines fade in and
        // the camera zooms, at full time the lines intensify, and after that the border centre
        // follows the enemy for 3 s. With a 20 s phase the events fire at 10 s and 20 s.
        actionList.AddAction(
        new EventAction(() =>
        {
            CameraPostProcessing.Instance.SetLinesBorderAlpha(1, 1, new EasingOutQuart(), 0);
            CameraPostProcessing.Instance.SetLinesBorderIntensityL1(0.2f, 0.4f, 0.1f, new EasingLinear());
            CameraPostProcessing.Instance.SetLinesBorderLineRayCountL1(80, 80, 0.1f, new EasingLinear());
            CameraPostProcessing.Instance.SetLinesBorderIntensityL2(0.2f, 0.25f, 0.5f, new EasingLinear());
            CameraPostProcessing.Instance.SetLinesBorderEdgeWidth(0.07f, 0.07f, 0.5f, new EasingLinear());
        }, timeLeft / 2f));


        ZoomCamera(0.8f, 1.5f, 0.1f, timeLeft / 2f, 1);

        actionList.AddAction(
        new EventAction(() =>
        {
            CameraPostProcessing.Instance.SetLinesBorderIntensityL2(0.3f, 1, 0.5f, new EasingLinear());
            CameraPostProcessing.Instance.SetLinesBorderEdgeWidth(0.07f, 0.1f, 0.5f, new EasingLinear());
            CameraPostProcessing.Instance.SetLinesBorderIntensityL1(0.5f, 1, 0.5f, new EasingLinear());
            CameraPostProcessing.Instance.SetLinesBorderLineRayCountL1(80, 140, 0.5f, new EasingLinear());
        }, timeLeft));


        actionList.AddAction(new RepeatAction
        {
            Function = (percent) =>
            {
                Vector3 enemyScreenPos = CustomCamera.Instance.Camera.WorldToViewportPoint(EnemyController.Instance.transform.position);
                // Each component is clamped to 0.25..0.75, which keeps the centre in the middle
                // half of the viewport even when the enemy is near the edge or off screen.
                enemyScreenPos = Unity.Mathematics.math.clamp(enemyScreenPos, .25f, .75f);
                CameraPostProcessing.Instance.SetLinesBorderCenter(enemyScreenPos);
            },
            Delay = timeLeft,
            Duration = 3.0f,
        });
    }

    /// <summary>
    /// Queues an out-and-back zoom after delay. The orthographic size is read when the event fires,
    /// not when this is called, and becomes the return target. The first lerp eases to target +
    /// zoomDelta over durationIn, and the second waits pause + durationIn, then returns to target
    /// over durationOut. From StartCombat with size 5: out to 6 over 0.8 s, hold 0.1 s, back to 5
    /// over 1.5 s.
    /// </summary>
    public void ZoomCamera(float durationIn, float durationOut, float pause, float delay, float zoomDelta)
    {
        actionList.AddAction(new EventAction(() =>
        {
            var target = CustomCamera.Instance.Camera.orthographicSize;
            var start = target + zoomDelta;
            actionList.AddAction(
            new LerpAction
            {
                Set = (value) => CustomCamera.Instance.Camera.orthographicSize = value,
                Get = () => CustomCamera.Instance.Camera.orthographicSize,
                End = start,
                Delay = 0,
                Duration = durationIn,
                Easing = new EasingOutBack(),
                IsDynamicStart = true
            });
            actionList.AddAction(
            new LerpAction
            {
                Set = (value) => CustomCamera.Instance.Camera.orthographicSize = value,
                Get = () => CustomCamera.Instance.Camera.orthographicSize,
                Start = start,
                End = target,
                Delay = pause + durationIn,
                Duration = durationOut,
                Easing = new EasingReverse(new EasingLinear())
            });
        }, delay));
    }
    /// <summary>
    /// Win and lose both end through GameManager.EndCombat, and the flag is true only for a win.
    /// </summary>
    public void StartWinState()
    {
        GameManager.instance.EndCombat(true);
    }

    public void StartLoseState()
    {
        GameManager.instance.EndCombat(false);
    }
}
