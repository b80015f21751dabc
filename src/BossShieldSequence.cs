/*
 * Runs the camera-and-dialogue sequence for a boss shield by queuing steps onto one ActionList,
 * which LateUpdate advances every frame. PlaySequence enqueues these steps in order: a camera move
 * and zoom toward CameraPosition with a line-border effect, an optional pre-standoff story
 * sequence from CombatManager's current phase, a short pause, the BossShield activation with the
 * given text, a hold, and a zoom back out to the world origin. Because the steps are only queued,
 * target positions are computed at the time of the call, not when each step runs. IsAnimating
 * stays true until the list empties.
 */
using UnityEngine;
using UnityEngine.Assertions;
using Unity.Mathematics;
using Actions;

public class BossShieldSequence : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so with several instances the last one to wake is the one callers reach.
    /// </summary>
    public static BossShieldSequence Instance;

    private Actions.ActionList ActionList = new();

    public bool IsAnimating => ActionList.Actions.Count > 0;

    public float BossInteroplationSpeed;

    [Header("InterpolateToBoss")]
    public float BossInteroplationDuration = 1.5f;
    public float BossInteroplationZoom = 3f;
    public float BossInteroplationZoomDuration = 1.5f;
    public float BossInteroplationZoomDelay = 1f;

    [Header("BossDialoque")]
    public float BossDialoqueDuration = 1f;

    [Header("InterpolateOut")]
    public float InteroplateOutDuration;
    public float BossOutZoom = 6f;

    [SerializeField] private Transform CameraPosition = null;

    private bool preStandoffDialoguePlaying = false;

    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Handles StorySequenceSystem.onSequenceFinish and unsubscribes itself, so the handler added
    /// in PlaySequence fires only for the story sequence it started.
    /// </summary>
    private void StopPreStandoffDialogue()
    {
        this.preStandoffDialoguePlaying = false;
        StorySequenceSystem.instance.onSequenceFinish -= StopPreStandoffDialogue;

    }

    public void PlaySequence(string bossShieldText)
    {
        LerpToBoss();

        this.ActionList.AddAction(new Actions.WaitUntilActionsFinished(this.ActionList));

        this.ActionList.AddAction(new Actions.EventAction(() =>
        {
            // With no pre-standoff sequence, the flag stays false and no finish handler is
            // subscribed.
            if (CombatManager.instance.currentPhase.preStandoffSequence == null)
            {
                return;
            }
            this.preStandoffDialoguePlaying = true;
            StorySequenceSystem.instance.onSequenceFinish += StopPreStandoffDialogue;
            StorySequenceSystem.instance.PlaySequence(CombatManager.instance.currentPhase.preStandoffSequence);
        }));
        this.ActionList.AddAction(new Actions.WaitUntilAction(() =>
        {
            return preStandoffDialoguePlaying;
        }));

        this.ActionList.AddAction(new Actions.EmptyAction
        {
            Duration = 0.25f,
            Blocking = true,
        });

        BossSaysSomething(bossShieldText);

        this.ActionList.AddAction(new Actions.EmptyAction
        {
            Duration = BossDialoqueDuration,
            Blocking = true,
        });

        ZoomBackOutWherePlayerIsInPosition();
    }


    private void LerpToBoss()
    {
        Vector3 targetPos = CameraPosition.position;
        // Only x and y move toward CameraPosition; copying the camera's own z keeps it at its
        // current depth.
        targetPos.z = CustomCamera.Instance.Position.z;

        this.ActionList.AddAction(new Actions.Lerp3Action
        {
            Set = (value) => CustomCamera.Instance.Position = value,
            Get = () => CustomCamera.Instance.Position,

            End = targetPos,
            Duration = this.BossInteroplationDuration,
            Easing = default(Actions.EasingOutElastic),

            IsDynamicStart = true,
        });

        this.ActionList.AddAction(new Actions.LerpAction
        {
            Set = (value) => CustomCamera.Instance.Camera.orthographicSize = value,
            Get = () => CustomCamera.Instance.Camera.orthographicSize,

            End = this.BossInteroplationZoom,
            Delay = this.BossInteroplationZoomDelay,
            Duration = this.BossInteroplationZoomDuration,
            Easing = default(Actions.EasingOutElastic),

            IsDynamicStart = true,
        });


        this.ActionList.AddAction(new Actions.EventAction(() =>
        {
            CameraPostProcessing.Instance.SetLinesBorderCenter(new Vector2(0.5f, 0.5f));
            CameraPostProcessing.Instance.SetLinesBorderAlpha(1, this.BossInteroplationZoomDuration, new Actions.EasingOutBack(), 0);
            CameraPostProcessing.Instance.SetLinesBorderIntensityL1(null, 1, this.BossInteroplationZoomDuration, new Actions.EasingOutBack(), 0);
            CameraPostProcessing.Instance.SetLinesBorderIntensityL2(null, 1, this.BossInteroplationZoomDuration, new Actions.EasingOutBack(), 0);
        }, this.BossInteroplationDuration));
    }

    public void BossSaysSomething(string text)
    {
        this.ActionList.AddAction(new Actions.EventAction(() =>
        {
            BossShield.Instance.Activate(text);
        }));
    }

    public void ZoomBackOutWherePlayerIsInPosition()
    {
        this.ActionList.AddAction(new Actions.EmptyAction
        {
            Duration = 1,
            Blocking = true,
        });

        this.ActionList.AddAction(new Actions.EventAction(() =>
        {
            CameraPostProcessing.Instance.SetLinesBorderAlpha(0, 0.25f, new Actions.EasingInOutQuart(), 0);
        }));

        // Returns the camera to the world origin in x and y while keeping its z.
        Vector3 targetPos = Vector3.zero;
        targetPos.z = CustomCamera.Instance.Position.z;

        this.ActionList.AddAction(new Actions.Lerp3Action
        {
            Set = (value) => CustomCamera.Instance.Position = value,
            Get = () => CustomCamera.Instance.Position,

            End = targetPos,
            Duration = this.BossInteroplationDuration * 0.75f,
            Easing = default(Actions.EasingOutBack),

            IsDynamicStart = true,
        });

        this.ActionList.AddAction(new Actions.LerpAction
        {
            Set = (value) => CustomCamera.Instance.Camera.orthographicSize = value,
            Get = () => CustomCamera.Instance.Camera.orthographicSize,

            End = this.BossOutZoom,
            Delay = this.BossInteroplationDuration * 0.25f,
            Duration = this.BossInteroplationDuration,
            Easing = default(Actions.EasingOutBack),

            IsDynamicStart = true,
        });
    }

    private void LateUpdate()
    {
        // LateUpdate runs after every Update, so camera values written by these actions come after
        // any written in Update that frame.
        this.ActionList.Update();
    }
}
