using UnityEngine;

/// <summary>
/// Sits on the UI canvas and switches it to screen-space overlay while a menu is open, then back to
/// its camera mode.
/// </summary>
public class CanvasScreenCamera : MonoBehaviour
{
    public static CanvasScreenCamera instance;

    private Canvas canvas;
    private RenderMode cameraMode;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
        canvas = GetComponent<Canvas>();
        cameraMode = canvas.renderMode;
    }

    public static void EnableScreenMode()
    {
        if (instance != null)
        {
            instance.canvas.renderMode = RenderMode.ScreenSpaceOverlay;
        }
    }

    public static void DisableScreenMode()
    {
        if (instance != null)
        {
            instance.canvas.renderMode = instance.cameraMode;
        }
    }
}
