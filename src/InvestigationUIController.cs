using UnityEngine;

/// <summary>
/// Singleton for the investigation interface; it hides while the map or the bios menu is open, and
/// its map button shows only once the story allows leaving (canExitEnvironment).
/// </summary>
public class InvestigationUIController : MonoBehaviour
{
    public static InvestigationUIController instance;

    [SerializeField] private GameObject mapButton;

    private CanvasGroup canvasGroup;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
        canvasGroup = GetComponent<CanvasGroup>();
    }

    private void Start()
    {
        ActionsManager.instance.environmentSelectActive += OnMenuActive;
        ActionsManager.instance.characterBiosMenuActive += OnMenuActive;
        ShowUI();
    }

    private void OnDestroy()
    {
        if (instance == this && ActionsManager.instance != null)
        {
            ActionsManager.instance.environmentSelectActive -= OnMenuActive;
            ActionsManager.instance.characterBiosMenuActive -= OnMenuActive;
        }
    }

    void OnMenuActive(bool active)
    {
        if (active)
        {
            HideUI();
        }
        else
        {
            ShowUI();
        }
    }

    public void ShowUI()
    {
        canvasGroup.alpha = 1;
        canvasGroup.interactable = true;
        canvasGroup.blocksRaycasts = true;
        mapButton.SetActive(SaveSystem.instance.LoadBool("canExitEnvironment"));
    }

    void HideUI()
    {
        canvasGroup.alpha = 0;
        canvasGroup.interactable = false;
        canvasGroup.blocksRaycasts = false;
    }
}
