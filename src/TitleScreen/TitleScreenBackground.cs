/*
 * Drifts a UI background around its starting position along a slow loop shaped like an ellipse,
 * with a random phase. Awake caches the RectTransform, and Start records the start position and
 * draws the phase. Update then sets the position as that start plus a fresh offset, rather than
 * adding to the current position, so the motion never builds up drift over time.
 */
using UnityEngine;
using UnityEngine.UI;
using Actions;

namespace TitleScreen
{
    public class TitleScreenBackground : MonoBehaviour
    {
        #region Variables
        
        private Actions.ActionList actionList = new Actions.ActionList();

        public float WobbleScaling;
        public float WobbleSpeed = 1;
        private Vector3 startPosition;
        private float WobbleRandom;
        private float WobbleTime;
        private RectTransform rectTransform;
        #endregion // Variables

        #region Unity Lifecycle
        private void Awake()
        {
            rectTransform = GetComponent<RectTransform>();
        }

        private void Start()
        {
            WobbleRandom = Random.Range(-Mathf.PI, Mathf.PI);
            startPosition = rectTransform.position;
        }

        private void Update()
        {
            // With WobbleSpeed 1 the angle grows by 0.1 radians per second, so one full loop takes
            // about 63 seconds.
            WobbleTime += Time.deltaTime * WobbleSpeed / 10f;

            // Each axis moves at most WobbleScaling / 10 from the start. z stays 0, so depth is
            // never changed.
            Vector3 newPosition = new Vector3
                                      {
                                          // ReSharper disable once PossibleLossOfFraction
                                          x = Mathf.Cos(WobbleTime + WobbleRandom * 5) * WobbleScaling / 10f,
                                          y = Mathf.Sin(WobbleTime + WobbleRandom * 2) * WobbleScaling / 10f
                                      };
            rectTransform.position = startPosition + newPosition;
        }

        private void LateUpdate()
        {
            actionList.Update();
        }
        #endregion // Unity Lifecycle
    }
}
