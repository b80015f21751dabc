using UnityEngine;

/// <summary>
/// Tutorial window; closing it raises OnTutorialMenuClosedEvent and destroys the window.
/// </summary>
public class TutorialMenu : MonoBehaviour
{
    public event System.Action OnTutorialMenuClosedEvent;

    /// <summary>
    /// Called by the window's close button.
    /// </summary>
    public void CloseTutorialMenu()
    {
        OnTutorialMenuClosedEvent?.Invoke();
        Destroy(gameObject);
    }
}
