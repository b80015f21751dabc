/*
 * Runs a single pause menu. TogglePauseMenu either fades the canvas in and stops time, or fades it
 * out and restores time after a short delay, firing ActionsManager.pauseMenuActive each way. A
 * canToggle flag blocks a second toggle until a 0.25 s real-time coroutine clears it, and
 * SetCanToggle lets other code set that flag. Sub-panel buttons swap the visible panel and track
 * it in currentPanel. The quit flow hides the menu content behind a confirmation object until the
 * player declines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static ActionList;

public class PauseMenuManager : MonoBehaviour
{
    public static PauseMenuManager instance;

    [SerializeField] private GameObject pauseMenuCanvas;
    [SerializeField] private GameObject titleTextObj;
    [SerializeField] private GameObject mainPanel;
    [SerializeField] private GameObject controlsPanel;
    [SerializeField] private GameObject optionsPanel;
    [SerializeField] private GameObject storyModePanel;
    [SerializeField] private GameObject quitButton;
    [SerializeField] private GameObject destructiveAction;

    private bool pauseMenuActive = false;
    public bool isPauseMenuActive { get { return pauseMenuActive; } }
    private bool disableCursorOnExit = false;
    private bool canToggle = true;

    private GameObject currentPanel;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        } else
        {
            Destroy(this.gameObject);
        }

        // currentPanel always points at the panel on show; the Return button checks it to choose
        // going back or closing.
        currentPanel = mainPanel;
    }

    private void Start()
    {
        // In scenes whose name contains "Combat", the cursor is hidden and locked again when the
        // menu closes.
        if (SceneManager.GetActiveScene().name.Contains("Combat"))
        {
            disableCursorOnExit = true;
        }

        Cursor.lockState = CursorLockMode.Confined;
    }

    public void TogglePauseMenu()
    {
        if (!canToggle) { return; }
        canToggle = false;

        if (!pauseMenuActive) //Pause menu is off
        {
            //Enable Menu
            pauseMenuCanvas.SetActive(true);
            pauseMenuCanvas.GetComponent<GraphicRaycaster>().enabled = true;
            ActionList.instance.Add(new CanvasFadeAction(pauseMenuCanvas, 1f, 0.25f));

            // Because timeScale is 0 while paused, the delays in this class use
            // WaitForSecondsRealtime; scaled waits would not advance.
            Time.timeScale = 0;

            //fire event
            ActionsManager.instance.pauseMenuActive?.Invoke(true);

            StartCoroutine(PauseToggleDelayActions(0.25f));

            Cursor.visible = true;
            // A null texture restores the system default cursor.
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            Cursor.lockState = CursorLockMode.Confined;
        } else //Menu on
        {
            //disable
            pauseMenuCanvas.GetComponent<GraphicRaycaster>().enabled = false;
            ActionList.instance.Add(new CanvasFadeAction(pauseMenuCanvas, 0f, 0.25f));
            ActionList.instance.Add(new CallbackAction(pauseMenuCanvas, () =>
            {
                pauseMenuCanvas.SetActive(false);
            }, 0.25f));

            //fire event
            ActionsManager.instance.pauseMenuActive?.Invoke(false);

            StartCoroutine(PauseToggleDelayActions(0.25f));
            // Panels are reset only after the 0.25 s delay, so the closing menu keeps showing its
            // current panel while it fades.
            StartCoroutine(ResetPanels(0.25f));
            // Time resumes only after the same delay, so the game stays frozen until the menu has
            // had time to fade.
            StartCoroutine(SetTimeScaleDelay(0.25f, 1f));

            if (disableCursorOnExit)
            {
                Cursor.visible = false;
                Cursor.lockState = CursorLockMode.Locked;
            }
        }

        // The flag is flipped last, so both branches above read the state from before this call.
        pauseMenuActive = !pauseMenuActive;
    }

    public void SetCanToggle(bool status)
    {
        canToggle = status;
    }

    public void ControlsButtonSelect()
    {
        controlsPanel.SetActive(true);
        currentPanel.SetActive(false);

        currentPanel = controlsPanel;
    }

    public void OptionsButtonSelect()
    {
        optionsPanel.SetActive(true);
        currentPanel.SetActive(false);

        currentPanel = optionsPanel;
    }

    public void ReturnButtonSelect()
    {
        if(currentPanel == mainPanel)
        {
            TogglePauseMenu();
            return;
        }

        mainPanel.SetActive(true);
        currentPanel.SetActive(false);

        currentPanel = mainPanel;
    }

    public void QuitButtonSelect()
    {
        titleTextObj.SetActive(false);
        currentPanel.SetActive(false);
        storyModePanel.SetActive(false);
        quitButton.SetActive(false);

        destructiveAction.SetActive(true);
    }

    public void QuitNoSelect()
    {
        titleTextObj.SetActive(true);
        // Restores whichever panel was open when Quit was pressed, since QuitButtonSelect left
        // currentPanel unchanged.
        currentPanel.SetActive(true);
        storyModePanel.SetActive(true);
        quitButton.SetActive(true);

        destructiveAction.SetActive(false);
    }

    public void ReturnToMainMenu()
    {
        // timeScale is global and survives the scene load, so it is reset here; otherwise the
        // title screen would open frozen at 0.
        Time.timeScale = 1f;
        UnityEngine.SceneManagement.SceneManager.LoadScene("TitleScreen");
    }

    public void QuitGame()
    {
        Application.Quit();
    }

    private IEnumerator PauseToggleDelayActions(float timer)
    {
        yield return new WaitForSecondsRealtime(timer);

        canToggle = true;
    }

    private IEnumerator ResetPanels(float timer)
    {
        yield return new WaitForSecondsRealtime(timer);

        destructiveAction.SetActive(false);
        quitButton.SetActive(true);
        titleTextObj.SetActive(true);

        // Hides whatever panel was open, such as options or controls, before the main panel is
        // shown and made current again.
        currentPanel.SetActive(false);
        mainPanel.SetActive(true);
        storyModePanel.SetActive(true);
        currentPanel = mainPanel;
    }

    private IEnumerator SetTimeScaleDelay(float timer, float value)
    {
        yield return new WaitForSecondsRealtime(timer);

        Time.timeScale = value;
    }
}
