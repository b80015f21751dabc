/*
 * Pins a UI element to a world-following anchor and shows progress as the fill of an image. Awake
 * caches components, Start sets the image full, and LateUpdate copies the anchor's position each
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class BulletTimer : MonoBehaviour
{
    private RectTransform RectTransform;

    public RectTransform Anchor;

    [SerializeField]
    private Image ProgressImage;

    public CanvasGroup CanvasGroup { get; private set; }

    public float Progress
    {
        get
        {
            return ProgressImage.fillAmount;
        }
        set
        {
            ProgressImage.fillAmount = value;
        }
    }

    private void Awake()
    {
        RectTransform = GetComponent<RectTransform>();
        CanvasGroup = GetComponent<CanvasGroup>();
    }

    private void Start()
    {
        Progress = 1f;
    }

    private void LateUpdate()
    {
        if (Anchor != null)
        {
            // LateUpdate runs after the anchor has moved this frame, and a null anchor leaves the
            // element where it was.
            RectTransform.position = Anchor.position;
        }
    }
}
