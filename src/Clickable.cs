using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// World object that shows its hover cursor and invokes onClick when clicked, only while
/// InteractionSystem allows interaction.
/// </summary>
public class Clickable : MonoBehaviour
{
    [SerializeField] private Texture2D hoverCursor;
    [SerializeField] private UnityEvent onClick;

    private void OnMouseEnter()
    {
        if (InteractionSystem.instance.canInteract)
        {
            Cursor.SetCursor(hoverCursor, Vector2.zero, CursorMode.Auto);
        }
    }

    private void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }

    private void OnMouseDown()
    {
        if (InteractionSystem.instance.canInteract)
        {
            onClick?.Invoke();
        }
    }
}
