using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using Actions;

namespace Spashscreen
{
    /// <summary>
    /// The manager plays each child CanvasGroup as one logo in hierarchy order, then loads the
    /// title scene.
    /// </summary>
    public class SplashScreenManager : MonoBehaviour
    {
        #region Variables

        private Actions.ActionList actionList = new Actions.ActionList();

        private CanvasGroup[] canvasGroups;
        private int nextCanvasGroupIndex;

        // animation variables
        public float FadeInDuration = 1f;
        public float SplashScreenDisplayTime = 1f;
        public float FadeOutDuration = 1f;

        #endregion // Variables

        #region Unity Lifecycle

        private void Awake()
        {
            // The order of the children sets the order of the logos, and this also includes any
            // CanvasGroup on this object itself.
            canvasGroups = GetComponentsInChildren<CanvasGroup>();
        }

        private void Start()
        {
            // set the alpha of every UI Canvas Group to 0
            foreach (CanvasGroup canvasGroup in canvasGroups)
            {
                // Every logo starts hidden, so only the one being animated is visible.
                canvasGroup.alpha = 0f;
            }

            PlayNextSplashScreen();
        }

        private void PlayNextSplashScreen()
        {
            // This fades out every logo already shown, which matters when a skip interrupts a logo
            // that is still visible.
            for (int i = 0; i < nextCanvasGroupIndex; i++)
            {
                // fade out all the canvas that is already shown
                actionList.AddAction(new UIFadeAction(canvasGroups[i], 0f, 0.1f, 0f, new EasingInOutQuart()));
            }

            // nextCanvasGroupIndex is increased after indexing, so the index stays within range;
            // once the count is used up, the next call loads the scene.
            if (nextCanvasGroupIndex < canvasGroups.Length)
            {
                // animate the next logo
                AnimationSplashScreen(canvasGroups[nextCanvasGroupIndex++]);
            }
            else
            {
                // load next scene
                SceneManager.LoadScene("TitleScreen");
            }
        }

        /// <summary>
        /// This queues fade in, hold, fade out, wait, and then a callback that starts the next
        /// logo, so the logos chain until the list runs out.
        /// </summary>
        private void AnimationSplashScreen(CanvasGroup canvasGroup)
        {
            // fade in logoImage
            actionList.AddAction(new UIFadeAction(canvasGroup, 1f, FadeInDuration, 0, new EasingInOutQuart()));

            // wait 'FadeInDuration' seconds, then hold for 'SplashScreenDisplayTime'
            actionList.AddAction(new EmptyAction
                                     {
                                         Duration = FadeInDuration + SplashScreenDisplayTime,
                                         Delay = 0,
                                         Blocking = true
                                     });

            // fade out logoImage
            actionList.AddAction(new UIFadeAction(canvasGroup, 0f, FadeOutDuration, 0, new EasingInOutQuart()));

            // wait 'FadeOutDuration' seconds
            actionList.AddAction(new EmptyAction
                                     {
                                         Duration = FadeOutDuration,
                                         Delay = 0,
                                         Blocking = true
                                     });

            // show next splash screen
            actionList.AddAction(new EventAction(() => PlayNextSplashScreen()));
        }
        
        private void Update()
        {
            // Keyboard.current or Mouse.current is null when no such device is present; the other
            // device still skips.
            if (Keyboard.current?.anyKey.wasPressedThisFrame == true || Mouse.current?.leftButton.wasPressedThisFrame == true ||
                Mouse.current?.rightButton.wasPressedThisFrame == true)
            {
                // Clearing first drops the pending callback, so a skip does not also start the
                // next logo a second time.
                actionList.Clear();
                PlayNextSplashScreen();
            }
        }

        private void LateUpdate()
        {
            // The actions advance in LateUpdate, after the input check in Update in the same
            // frame.
            actionList.Update();
        }

        #endregion // Unity Lifecycle
    }
}
