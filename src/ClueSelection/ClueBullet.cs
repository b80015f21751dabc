/*
 * Caches the bullet's RectTransform, CanvasGroup and first child TextMeshProUGUI at Awake. Once
 * ClueAnchor is set, it copies the anchor's position every frame. CurrentFadeAction is a slot
 * where callers can keep the fade currently running on it.
 */
using Actions;
using TMPro;
using UnityEngine;

namespace ClueSelection
{
    public class ClueBullet : MonoBehaviour
    {
        #region Properties

        public RectTransform RectTransform { get; private set; }
        public CanvasGroup CanvasGroup { get; private set; }
        public TextMeshProUGUI ClueText { get; private set; }
        public RectTransform ClueAnchor;
        public UIFadeAction CurrentFadeAction { get; set; }

        #endregion // Properties

        #region Unity Lifecycle

        private void Awake()
        {
            RectTransform = GetComponent<RectTransform>();
            CanvasGroup = GetComponent<CanvasGroup>();
            ClueText = GetComponentInChildren<TextMeshProUGUI>();
        }

        private void LateUpdate()
        {
            // if there is a ClueAnchor, follow it
            if (ClueAnchor != null)
            {
                // This runs in LateUpdate, after every Update, so any move the anchor made this
                // frame is already applied before its world position is copied.
                RectTransform.position = ClueAnchor.position;
            }
        }

        #endregion //Unity Lifecycle
    }
}
