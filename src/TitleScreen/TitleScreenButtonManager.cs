/*
 * Runs the title screen menu. Start hides cdaPanel, attaches a handler to each button's click and
 * fades the buttons in one after another. The Options and Controls handlers hide the button
 * container, show their panel and record it in mainPanel. ReturnButtonSelect reverses this by
 * showing the container and hiding whichever panel mainPanel last held. The Start and Credits
 * handlers load scenes by the names set in the inspector. The fades only advance because
 * LateUpdate ticks the action list each frame.
 */
using Actions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace TitleScreen
{
    public class TitleScreenButtonManager : MonoBehaviour
    {
        #region Variables

        private Actions.ActionList actionList = new Actions.ActionList();

        public GameObject cdaPanel;

        // Custom animations
        private float ButtonFadeInDuration = 1f;
        private float ButtonFadeInDelay = 0.2f;

        // Scene names
        public string MainMenuSceneName;
        public string CreditsSceneName;

        // Serialized Panel
        [SerializeField]
        private GameObject controlsPanel;

        [SerializeField]
        private GameObject optionsPanel;

        [SerializeField]
        private GameObject mainPanel;

        [SerializeField]
        private RectTransform ButtonsConatiner;

        // Buttons
        [SerializeField]
        private Button StartButton;

        [SerializeField]
        private Button OptionsButton;

        [SerializeField]
        private Button ControlsButtons;

        [SerializeField]
        private Button CreditsButton;

        [SerializeField]
        private Button QuitButton;

        private Button[] buttons;

        #endregion // Variables

        #region Unity Lifecycle

        private void Start()
        {
            cdaPanel.SetActive(false);

            StartButton.onClick.AddListener(StartGame);
            OptionsButton.onClick.AddListener(OptionsButtonSelect);
            ControlsButtons.onClick.AddListener(ControlsButtonSelect);
            CreditsButton.onClick.AddListener(CreditsButtonSelect);
            QuitButton.onClick.AddListener(SpawnCDA);

            // The array order sets the fade order. FadeInButtons reads this array, so it must be
            // filled before that call.
            buttons = new Button[] {StartButton, OptionsButton, ControlsButtons, CreditsButton, QuitButton};

            FadeInButtons();
        }

        /// <summary>
        /// Fade in of the buttons after the game started
        /// </summary>
        private void FadeInButtons()
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                // Each button needs a CanvasGroup. Without one, cg is null and the alpha
                // assignment throws.
                CanvasGroup cg = buttons[i].GetComponent<CanvasGroup>();
                cg.alpha = 0;
                // The delay grows by ButtonFadeInDelay per index. With 0.2, the fifth button (i =
                // 4) starts at 0.8 seconds and is fully shown at 1.8.
                actionList.AddAction(new UIFadeAction(cg, 1f, ButtonFadeInDuration, ButtonFadeInDelay * i,
                                          new EasingInOutQuart()));
            }
        }

        private void LateUpdate()
        {
            actionList.Update();
        }

        #endregion // Unity Lifecycle

        #region Event Callbacks

        public void StartGame()
        {
            SceneManager.LoadScene(MainMenuSceneName);
        }

        public void OptionsButtonSelect()
        {
            ButtonsConatiner.gameObject.SetActive(false);
            optionsPanel.SetActive(true);
            // mainPanel is overwritten so that ReturnButtonSelect later hides this panel. Before
            // any selection it holds the value set in the inspector.
            mainPanel = optionsPanel;
        }

        public void SpawnCDA()
        {
            cdaPanel.SetActive(true);
            // Unlike the Options and Controls handlers, this one leaves the button container
            // active.
            mainPanel = cdaPanel;
        }

        public void QuitGame()
        {
            Application.Quit();
        }

        public void CreditsButtonSelect()
        {
            SceneManager.LoadScene(CreditsSceneName);
        }

        public void ControlsButtonSelect()
        {
            ButtonsConatiner.gameObject.SetActive(false);
            controlsPanel.SetActive(true);
            mainPanel = controlsPanel;
        }

        public void ReturnButtonSelect()
        {
            ButtonsConatiner.gameObject.SetActive(true);
            mainPanel.SetActive(false);
        }

        #endregion // Event Callbacks
    }
}
