using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This is a template/base class for menus designed to make sure they're easier to transition when
/// the new styles arrive. It defines an enabled/disabled that takes care of menu APIs and animations
/// for fading in and out of the current menu when enabled/disabled is toggled.
/// </summary>
public class BaseMenu : MonoBehaviour
{
    //======================================================================================================
    //== MAIN ===============================================================================================
    //======================================================================================================

    protected Actions.ActionList ActionList = new Actions.ActionList();

    /// <summary>
    /// Serialized field kept for the menu's blur image.
    /// </summary>
    [SerializeField]
    private UnityEngine.UI.Image BlurImage;

    // animation times for bringing the menu in and out
    public float FadeInDuration = 0.75f;
    public float FadeOutDuration = 0.5f;

    private CanvasGroup CanvasGroup = null;

    protected bool IsEnabled = false;

    protected void Awake()
    {
        // get the canvasgroup on this component or make one on awake if one isn't there
        if (!TryGetComponent<CanvasGroup>(out CanvasGroup))
        {
            CanvasGroup = gameObject.AddComponent<CanvasGroup>();
        }
    }

    /// <summary>
    /// Sets if this menu is enabled or disabled, described as being "top-level" or
    /// being shown and getting input or being "bottom-level" being hidden and
    /// not getting input.
    /// </summary>
    public void SetEnabled(bool isEnabled, bool skipAnimations = false)
    {
        // ignore setting if the enabled state is the same
        if (IsEnabled == isEnabled)
        {
            return;
        }

        IsEnabled = isEnabled;

        if (skipAnimations)
        {
            if (isEnabled)
            {
                CanvasGroup.alpha = 1.0f;
                CanvasGroup.interactable = true;
                CanvasGroup.blocksRaycasts = true;
            }
            else
            {
                CanvasGroup.alpha = 0.0f;
                CanvasGroup.interactable = false;
                CanvasGroup.blocksRaycasts = false;
            }
            return;
        }

        if (isEnabled)
        {
            FadeIn();
        }
        else
        {
            FadeOut();
        }
    }

    /// <summary>
    /// Returns if this menu is enabled or not, described as being "top-level" or
    /// being shown and getting input or being "bottom-level" being hidden and
    /// not getting input.
    /// </summary>
    public bool GetEnabled()
    {
        return IsEnabled;
    }

    protected void Start()
    {
        // Starts hidden without animation, whatever the CanvasGroup was set to in the scene;
        // IsEnabled is set first so the call does not return early.
        IsEnabled = true;
        SetEnabled(false, true);
    }

    public void LateUpdate()
    {
        ActionList.Update();
    }

    protected void FadeIn()
    {
        InteractionSystem.instance.DisableInteract();
        // Input is enabled right away so the menu responds while it fades in.
        CanvasScreenCamera.EnableScreenMode();

        CanvasGroup.interactable = true;
        CanvasGroup.blocksRaycasts = true;

        var fadeInAnim = new Actions.UIFadeAction(CanvasGroup, 0, 1, FadeInDuration);
        fadeInAnim.Blocking = true;
        ActionList.AddAction(fadeInAnim);
    }

    protected void FadeOut()
    {
        // Fades from the current alpha to 0; input stays on until the following action reverts it.
        var fadeOutAnim = new Actions.UIFadeAction(CanvasGroup, 0, FadeOutDuration);
        fadeOutAnim.Blocking = true;
        ActionList.AddAction(fadeOutAnim);

        // revert the canvasgroup settings
        ActionList.AddAction(new Actions.EventAction(() =>
        {
            CanvasGroup.interactable = false;
            CanvasGroup.blocksRaycasts = false;
            CanvasScreenCamera.DisableScreenMode();
        }));
    }
}
