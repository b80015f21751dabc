/*
 * Animates a UI revolver image that spins and clicks into place, by queuing steps on its own
 * action list, which LateUpdate advances each frame. Spin queues these steps in order: a tilt to
 * ClickOutAngle, a pause, a spin of SpinRevolutions turns that stops ClickOverSpinAngle short of
 * SpinTarget, another pause, an ease back to SpinTarget, and an event that spawns a click effect.
 * Awake sets the static Instance and the RectTransform and CanvasGroup that ClueSelection uses to
 * place, rotate and fade the revolver.
 */
using UnityEngine;
using Actions;
using Unity.Mathematics;

namespace ClueSelection
{
    public class ClueRevolver : MonoBehaviour
    {
        public static ClueRevolver Instance;
        Actions.ActionList ActionList = new Actions.ActionList();

        public RectTransform RectTransform { get; private set; }
        public CanvasGroup CanvasGroup { get; private set; }

        /// <summary>
        /// Angles here are degrees about z, fed to Quaternion.Euler.
        /// </summary>
        public float SpinTarget = 30;
        public float ClickOutDuration = 0.2f;
        public float ClickOutAngle = 30;
        public float UnderSpinDelay = 0.1f;

        [Header("Spin Settings")]
        public float SpinDuration = 1.25f;
        public int SpinRevolutions = 6;
        public AnimationCurve SpinEasingCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
        public float OverSpinDelay = 0.1f;
        /// <summary>
        /// Subtracted from SpinTarget for the spin's end, so the final click back covers this many
        /// degrees.
        /// </summary>
        public float ClickOverSpinAngle = 10;

        public float ClickBackDuration = 0.5f;
        public AnimationCurve ClickEasingCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
        public float ClickBackEffectDelay = 0.4f;

        public ParticleSystem RevolverClickPrefab;

        private void Awake()
        {
            Instance = this;

            RectTransform = GetComponent<RectTransform>();
            CanvasGroup = GetComponent<CanvasGroup>();
        }

        /// <summary>
        /// Spins the revolver.
        /// </summary>
        public void Spin()
        {
            // Spin Out
            ActionList.AddAction(new RotateAction()
            {
                ActionObject = gameObject,
                Finish = Quaternion.Euler(0, 0, ClickOutAngle),
                Duration = ClickOutDuration,
                Easing = new EasingInOutQuart(),
                IsDynamicStart = true,
                IsDynamicDestination = true,
                Blocking = true
            });

            // Delay Under Spin
            ActionList.AddAction(new EmptyAction()
            {
                Duration = UnderSpinDelay,
                Blocking = true
            });

            // Spin
            ActionList.AddAction(new SpinAction()
            {
                ActionObject = gameObject,
                Duration = SpinDuration,
                SpinActionType = new SpinActionTypeTarget()
                {
                    Revolutions = -SpinRevolutions,
                    TargetRotation = Quaternion.Euler(0, 0, SpinTarget - ClickOverSpinAngle)
                },
                Axis = new float3(0, 0, 1),
                Easing = new EasingCurve(SpinEasingCurve),
                IsDynamicStart = true,
                Blocking = true
            });

            // Delay Over Spin
            ActionList.AddAction(new EmptyAction()
            {
                Duration = OverSpinDelay,
                Blocking = true
            });

            // Spin Back
            ActionList.AddAction(new RotateAction()
            {
                ActionObject = gameObject,
                Finish = Quaternion.Euler(0, 0, SpinTarget),
                IsDynamicStart = true,
                Duration = ClickBackDuration,
                Easing = new EasingCurve(ClickEasingCurve),
            });
            // The spin back is the only step here not marked Blocking; this event follows it, with
            // ClickBackEffectDelay as its delay argument.
            ActionList.AddAction(new EventAction(new System.Action(() =>
            {
                // The revolver's position, raised 100 on y, is treated as a screen point and
                // converted to world space; z is zeroed so the effect sits on the z = 0 plane.
                Vector3 worldPosition = Camera.main.ScreenToWorldPoint(transform.position + new Vector3(0, 100, 0));
                worldPosition.z = 0;
                Instantiate(RevolverClickPrefab,
                    worldPosition,
                    quaternion.identity);

            }), ClickBackEffectDelay));
        }

        private void LateUpdate()
        {
            ActionList.Update();
        }
    }
}
