/*
 * Keeps one shared instance that owns the environment select overlay. Awake finds the locations
 * container, the info panel and its move button by child name. Start subscribes to the story
 * sequence and pause menu events, which clear or restore a canToggle flag. ToggleEnvironmentSelect
 * fades the overlay in or out through ActionList, and on close it also shows the investigation UI.
 * The canToggle flag is cleared at each toggle and set again by a queued callback, so repeated
 * input cannot start overlapping fades.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using static ActionList;

public class EnvironmentSelectManager : MonoBehaviour
{
    public static EnvironmentSelectManager instance;
    [SerializeField] private GameObject environmentSelectObj;
    private bool active = false;
    private bool canToggle = true;
    public Transform locationsContainer {  get; private set; }
    public GameObject locationInfoPanel { get; private set; }
    public GameObject moveButton { get; private set; }

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        } else
        {
            Destroy(this);
        }

        locationsContainer = environmentSelectObj.transform.Find("LocationsContainer");

        locationInfoPanel = environmentSelectObj.transform.Find("LocationInfoPanel").gameObject;
        moveButton = locationInfoPanel.transform.Find("MoveButton").gameObject;
    }

    private void Start()
    {
        // Both handlers write the same flag, so whichever event fired last decides whether
        // toggling is allowed.
        ActionsManager.instance.storySequenceActive += (status) =>
        {
            canToggle = !status;
        };

        ActionsManager.instance.pauseMenuActive += (status) =>
        {
            canToggle = !status;
        };
    }

    public void UnlockLocation(string location)
    {
        // The argument must be the exact name of a child of LocationsContainer; otherwise Find
        // returns null and this line throws.
        locationsContainer.Find(location).gameObject.SetActive(true);
    }

    public void ToggleEnviornmentSelectInput(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        if (!canToggle) { return; }

        ToggleEnvironmentSelect();
    }

    public void ToggleEnvironmentSelect()
    {
        canToggle = false;

        if (!active)
        {
            ActionsManager.instance.environmentSelectActive?.Invoke(true);

            environmentSelectObj.GetComponent<GraphicRaycaster>().enabled = true;
            

            ActionList.instance.Add(new CallbackAction(gameObject, () =>
            {
                canToggle = true;
            }, 0.25f));

            // Alpha is zeroed before the fade is queued, so the queued fade to 1 starts from an
            // invisible overlay.
            environmentSelectObj.GetComponent<CanvasGroup>().alpha = 0;
            environmentSelectObj.GetComponent<CanvasGroup>().blocksRaycasts = true;
            ActionList.instance.Add(new CanvasFadeAction(environmentSelectObj, 1f, 0.25f));
            environmentSelectObj.SetActive(true);
        }
        else
        {
            // Raycasting and blocking are switched off at once so the fading overlay stops taking
            // clicks, while the object itself is deactivated only by the later callback, after the
            // fade has had time to run.
            environmentSelectObj.GetComponent<GraphicRaycaster>().enabled = false;

            ActionList.instance.Add(new CallbackAction(gameObject, () =>
            {
                ActionsManager.instance.environmentSelectActive?.Invoke(false);
            }, 0.25f));
            ActionList.instance.Add(new CallbackAction(gameObject, () =>
            {
                canToggle = true;
            }, 0.25f));
            ActionList.instance.Add(new CanvasFadeAction(environmentSelectObj, 0f, 0.25f));

            InvestigationUIController.instance.ShowUI();

            environmentSelectObj.GetComponent<CanvasGroup>().blocksRaycasts = false;
            ActionList.instance.Add(new CallbackAction(environmentSelectObj.gameObject, () =>
            {
                environmentSelectObj.SetActive(false);
            }, 0.25f));
        }

        active = !active;
    }

}
