/*
 * Lets the player pick one clue from a list shown as bullets around a rotating cylinder, with the
 * revolver image turning in step. Awake lays out CylinderCount anchors evenly on a circle and one
 * bullet per anchor. ItemIndex itself is never wrapped; GetClueBullet and GetOption each wrap it
 * separately, so the bullet ring and the option list can differ in length. SetOptions labels the
 * three visible bullets and opens; CycleUp and CycleDown turn the ring one slot, relabel and fade
 * the bullets and swap the description; Select fades everything and raises OnOptionSelected. All
 * animation is queued on ActionList, which LateUpdate advances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using Unity.Mathematics;
using UnityEngine;
using Actions;

namespace ClueSelection
{
    public class ClueSelectionOption
    {
        public string ClueName;
        public string ClueDescription;
    }

    public class ClueSelection : MonoBehaviour
    {
        public static ClueSelection Instance;

        public Actions.ActionList ActionList;

        /// <summary>
        /// Number of slots; neighbouring slots are 2π/CylinderCount radians apart, e.g. 6 gives
        /// 60°.
        /// </summary>
        public int CylinderCount = 6;
        public float CylinderRadius = 100;
        public float CylinderRotationDuration = 0.25f;
        CanvasGroup ClueSelectionCanvasGroup;
        public RectTransform CylinderStartPosition;
        public AnimationCurve CylinderImageRotationCurve;

        public GameObject ClueAnchorsPrefab;
        public RectTransform ClueAnchorContainer;
        private RectTransform[] ClueAnchors;

        public GameObject ClueBulletPrefab;
        private ClueBullet[] ClueBullets;


        [Header("Clue Description")]
        public CanvasGroup ClueBulletDescriptionCanvasGroup;
        public TextMeshProUGUI ClueBulletDescriptionPrefab;
        public RectTransform ClueBulletDescriptionContainer;
        public float ClueDescriptionFadeInDuration = 0.25f;
        public float ClueDescriptionFadeOutDuration = 0.25f;
        TextMeshProUGUI CurrentClueDescription;

        public float ClueBulletTransitionDuration = 0.25f;
        public float ClueBulletDefaultScale = 1;
        public float ClueBulletSelectionScale = 1.5f;
        public float ClueBulletScaleDuration = 0.2f;
        public float ClueBulletTransitionFadeDuration = 0.2f;
        [Header("Bullet Cycle Animation")]
        public AnimationCurve ClueBulletRotationCurve;

        [Header("Bullet Out Animation")]
        public float ClueBulletFadeOutDuration = 0.5f;

        /// <summary>
        /// Unbounded and may go negative; after two CycleDown calls from 0 it is -2, which selects
        /// bullet 4 of 6.
        /// </summary>
        private int ItemIndex = 0;

        /// <summary>
        /// Single placeholder option until SetOptions replaces it.
        /// </summary>
        private ClueSelectionOption[] Options = { new ClueSelectionOption() { ClueName = "Dirty Laundry", ClueDescription = "Its dirty... Real dirty..." } };

        /// <summary>
        /// Invoked when the player selected this option.
        /// </summary>
        public delegate void OnSelected(ClueSelectionOption option);
        public event OnSelected OnOptionSelected;

        /// <summary>
        /// Invoked when the player cycled left or right.
        /// </summary>
        public delegate void OnCycled();
        public event OnCycled OnOptionCycled;

        public ClueSelectionOption SelectedOption => GetOption(ItemIndex);

        /// <summary>
        /// Makes the dialouge disappear. Meant for start.
        /// </summary>
        private void Start()
        {
            // Relies on ClueRevolver.Instance, which that component's Awake sets before any Start
            // runs for objects present at scene load.
            ClueBulletDescriptionCanvasGroup.alpha = 0;
            ClueRevolver.Instance.CanvasGroup.alpha = 0;
        }

        /// <summary>
        /// Sets call the options for the player to select.
        /// </summary>
        public void SetOptions(ClueSelectionOption[] options)
        {
            // Only logs; with an empty array the GetOption calls below throw
            // ArgumentOutOfRangeException from WrapIndex.
            if (options.Length == 0)
            {
                Debug.LogError("ERROR: Cannot supply an array with 0 options. What is the clue selection supposted to show?");
            }

            // ToArray copies, so later edits to the caller's array do not change the options; the
            // option objects themselves are shared.
            Options = options.ToArray();

            // Labels the previous, current and next bullets, the three that Open fades in.
            GetClueBullet(ItemIndex - 1).ClueText.text = GetOption(ItemIndex - 1).ClueName;
            GetClueBullet(ItemIndex).ClueText.text = GetOption(ItemIndex).ClueName;
            GetClueBullet(ItemIndex + 1).ClueText.text = GetOption(ItemIndex + 1).ClueName;

            Open();
        }

        /// <summary>
        /// Sets whether this is interactable.
        /// </summary>
        public void SetActive(bool enabled)
        {

            if (enabled)
            {
                // Interaction is switched on in a step queued ahead of the fade to full alpha.
                ActionList.AddAction(new EventAction(new System.Action(() =>
                {
                    ClueSelectionCanvasGroup.interactable = true;
                    ClueSelectionCanvasGroup.blocksRaycasts = true;
                }
                )));

                ActionList.AddAction(new UIFadeAction(ClueSelectionCanvasGroup, 1, 0.25f, 0, new EasingOutQuart()));
            }
            else
            {
                ActionList.AddAction(new UIFadeAction(ClueSelectionCanvasGroup, 0, 0.25f, 0, new EasingOutQuart()));
                // Its 0.25 delay equals the fade-out duration, so the group keeps taking input
                // until it has faded.
                ActionList.AddAction(new EventAction(new System.Action(() =>
                {
                    ClueSelectionCanvasGroup.interactable = false;
                    ClueSelectionCanvasGroup.blocksRaycasts = false;
                }
                ), 0.25f));
            }
        }


        /// <summary>
        /// Triggers an event to select the clue and makes all bullets fade out.
        /// </summary>
        public void Select()
        {
            foreach (ClueBullet clueBullet in ClueBullets)
                ActionList.AddAction(new UIFadeAction(clueBullet.CanvasGroup, 0, ClueBulletFadeOutDuration, 0, new EasingInOutQuart()));

            ActionList.AddAction(new UIFadeAction(ClueBulletDescriptionCanvasGroup, 0, ClueBulletFadeOutDuration + 0.25f, 0, new EasingInOutQuart()));
            DeleteCurrentClueDescription();

            // Raised right away with the current option, while the fades queued above are still to
            // play.
            OnOptionSelected?.Invoke(SelectedOption);
        }

        /// <summary>
        /// Cycles down to the previous option.
        /// </summary>
        public void CycleDown()
        {
            // Shake
            ActionList.AddAction(new EventAction(new System.Action(() =>
            {
                CustomCamera.Instance.AddTrauma(0.2f);
            }
            )));

            // Target angle simplifies to (ItemIndex - 1) · 2π/CylinderCount, the resting angle for
            // the new index. With 6 slots and ItemIndex 2 it is 60°, which turns anchor 1 from
            // -60° to 0°.
            ActionList.AddAction(new RotateAction()
            {
                ActionObject = ClueAnchorContainer.gameObject,
                Finish = quaternion.RotateZ((ItemIndex * -1 + 1) * (-2 * math.PI / CylinderCount)),
                Duration = CylinderRotationDuration,
                Easing = new EasingCurve(ClueBulletRotationCurve),
                IsDynamicStart = true
            });

            // The revolver gets the same target angle, eased by its own curve.
            ActionList.AddAction(new RotateAction()
            {
                ActionObject = ClueRevolver.Instance.gameObject,
                Finish = quaternion.RotateZ((ItemIndex * -1 + 1) * (-2 * math.PI / CylinderCount)),
                Duration = CylinderRotationDuration,
                Easing = new EasingCurve(CylinderImageRotationCurve),
                IsDynamicStart = true
            });

            // After the decrement this bullet is the new previous neighbour, so it is labelled
            // before it fades in; the old next bullet fades out.
            GetClueBullet(ItemIndex - 2).ClueText.text = GetOption(ItemIndex - 2).ClueName;

            TransitionIn(GetClueBullet(ItemIndex - 2), 0.75f);

            TransitionToSelected(GetClueBullet(ItemIndex - 1));
            TransitionToUnselected(GetClueBullet(ItemIndex));
            TransitionOut(GetClueBullet(ItemIndex + 1));

            // Changed only after the transitions, which index from the old value, and before
            // UpdateClueDescription, which reads SelectedOption.
            ItemIndex--;
            UpdateClueDescription();

            OnOptionCycled?.Invoke();
        }

        /// <summary>
        /// Cycles up to the next option.
        /// </summary>
        public void CycleUp()
        {
            // Shake
            ActionList.AddAction(new EventAction(new System.Action(() =>
            {
                CustomCamera.Instance.AddTrauma(0.2f);
            }
            )));

            ActionList.AddAction(new RotateAction()
            {
                ActionObject = ClueAnchorContainer.gameObject,
                Finish = quaternion.RotateZ((ItemIndex * -1 - 1) * (-2 * math.PI / CylinderCount)),
                Duration = CylinderRotationDuration,
                Easing = new EasingCurve(ClueBulletRotationCurve),
                IsDynamicStart = true
            });

            ActionList.AddAction(new RotateAction()
            {
                ActionObject = ClueRevolver.Instance.gameObject,
                Finish = quaternion.RotateZ((ItemIndex * -1 - 1) * (-2 * math.PI / CylinderCount)),
                Duration = CylinderRotationDuration,
                Easing = new EasingCurve(CylinderImageRotationCurve),
                IsDynamicStart = true
            });

            // Mirror of CycleDown: the bullet two above becomes the new next neighbour and the old
            // previous one fades out.
            GetClueBullet(ItemIndex + 2).ClueText.text = GetOption(ItemIndex + 2).ClueName;

            TransitionOut(GetClueBullet(ItemIndex - 1));
            TransitionToUnselected(GetClueBullet(ItemIndex));
            TransitionToSelected(GetClueBullet(ItemIndex + 1));
            TransitionIn(GetClueBullet(ItemIndex + 2), 0.75f);

            ItemIndex++;
            UpdateClueDescription();

            OnOptionCycled?.Invoke();
        }

        private void Awake()
        {
            Instance = this;
            ActionList = new Actions.ActionList();
            ClueSelectionCanvasGroup = GetComponent<CanvasGroup>();

            float delta = 2 * math.PI / CylinderCount;

            ClueAnchors = new RectTransform[CylinderCount];
            for (int i = 0; i < CylinderCount; i++)
            {
                ClueAnchors[i] = Instantiate(ClueAnchorsPrefab, ClueAnchorContainer).GetComponent<RectTransform>();
                // Anchor i sits at angle -i·delta on a circle of CylinderRadius; with 6 slots and
                // radius 100, anchor 1 is at (50, -86.6).
                ClueAnchors[i].localPosition = GetOffset(-delta * i) * CylinderRadius;
            }

            ClueBullets = new ClueBullet[CylinderCount];
            for (int i = 0; i < CylinderCount; i++)
            {
                // Bullets are children of this object, not of their anchors; each is tied to its
                // anchor through ClueAnchor, pivoted on its left edge and hidden until Open.
                ClueBullets[i] = Instantiate(ClueBulletPrefab, transform).GetComponent<ClueBullet>();
                ClueBullets[i].RectTransform.pivot = new Vector2(0, 0.5f);
                ClueBullets[i].ClueAnchor = ClueAnchors[i];
                ClueBullets[i].CanvasGroup.alpha = 0;
            }
        }

        private void LateUpdate()
        {
            ActionList.Update();
        }


        private void Open()
        {
            // Resets the revolver to its start place, the current slot's angle and zero alpha
            // before fading it in.
            ClueRevolver.Instance.RectTransform.position = CylinderStartPosition.position;
            ClueRevolver.Instance.RectTransform.rotation = quaternion.RotateZ(ItemIndex * -1 * (-2 * math.PI / CylinderCount));
            ClueRevolver.Instance.CanvasGroup.alpha = 0;

            foreach (ClueBullet bullet in ClueBullets)
                bullet.CanvasGroup.alpha = 0;

            ActionList.AddAction(new UIFadeAction(ClueRevolver.Instance.CanvasGroup, 1, ClueBulletTransitionFadeDuration, 0, new EasingInOutQuart()));
            ActionList.AddAction(new UIFadeAction(ClueBulletDescriptionCanvasGroup, 1, ClueBulletTransitionFadeDuration, 0, new EasingOutQuad()));
            TransitionIn(GetClueBullet(ItemIndex - 1), 0.75f);

            TransitionIn(GetClueBullet(ItemIndex), 1);
            // Must follow TransitionIn, which resets scale to the default; the selected bullet
            // starts at selection scale with no animation.
            GetClueBullet(ItemIndex).RectTransform.localScale = new Vector3(ClueBulletSelectionScale, ClueBulletSelectionScale, ClueBulletSelectionScale);

            TransitionIn(GetClueBullet(ItemIndex + 1), 0.75f);


            // The description fade waits for the bullets' fade duration.
            UpdateClueDescription(ClueBulletTransitionFadeDuration);
        }

        private void TransitionIn(ClueBullet clueBullet, float fade = 0.75f)
        {
            clueBullet.RectTransform.localScale = new Vector3(ClueBulletDefaultScale, ClueBulletDefaultScale, ClueBulletDefaultScale);

            UpdateFadeAction(clueBullet, new UIFadeAction(clueBullet.CanvasGroup, fade, ClueBulletTransitionFadeDuration, 0, new EasingInOutQuart()));
        }

        private void TransitionToSelected(ClueBullet clueBullet)
        {
            // The selected bullet goes to full alpha and selection scale on an overshooting
            // out-back curve; only the fade is tracked per bullet, and the scale action is added
            // on its own.
            UpdateFadeAction(clueBullet, new UIFadeAction(clueBullet.CanvasGroup, 1, CylinderRotationDuration, 0, new EasingOutBack()));
            ActionList.AddAction(new ScaleAction(clueBullet.gameObject, ClueBulletSelectionScale, CylinderRotationDuration, 0, new EasingOutBack()));
        }

        private void TransitionToUnselected(ClueBullet clueBullet)
        {
            // Neighbours settle at 0.75 alpha and default scale.
            UpdateFadeAction(clueBullet, new UIFadeAction(clueBullet.CanvasGroup, 0.75f, CylinderRotationDuration, 0, new EasingInOutQuart()));
            ActionList.AddAction(new ScaleAction(clueBullet.gameObject, ClueBulletDefaultScale, CylinderRotationDuration, 0, new EasingInOutQuart()));
        }

        private void TransitionOut(ClueBullet clueBullet)
        {
            UpdateFadeAction(clueBullet, new UIFadeAction(clueBullet.CanvasGroup, 0, ClueBulletTransitionFadeDuration, 0, new EasingInOutQuart()));
        }

        void DeleteCurrentClueDescription()
        {
            if (CurrentClueDescription != null)
            {
                // Held in a local so the delayed destroy removes this object even after
                // CurrentClueDescription points to a new one.
                TextMeshProUGUI pastClueDescription = CurrentClueDescription;
                ActionList.AddAction(new UIFadeAction(pastClueDescription.GetComponent<CanvasGroup>(), 0, ClueDescriptionFadeOutDuration, 0, new EasingInOutQuart()));
                // Destroy is delayed by the fade-out duration, so the text disappears only after
                // fading.
                ActionList.AddAction(new EventAction(new System.Action(() =>
                {
                    Destroy(pastClueDescription.gameObject);
                }
                ), ClueDescriptionFadeOutDuration));
            }
        }

        private void UpdateClueDescription(float delay = 0)
        {
            // Skips the swap when the text already matches, e.g. when cycling between options with
            // the same description or over a single option.
            if (CurrentClueDescription != null && CurrentClueDescription.text.Equals(SelectedOption.ClueDescription))
                return;


            // The old text fades out while the new one, created at zero alpha, fades from 0 to 1
            // after delay, so the two overlap.
            DeleteCurrentClueDescription();

            CurrentClueDescription = Instantiate(ClueBulletDescriptionPrefab, ClueBulletDescriptionContainer);
            CurrentClueDescription.text = SelectedOption.ClueDescription;
            CurrentClueDescription.GetComponent<CanvasGroup>().alpha = 0;

            ActionList.AddAction(new UIFadeAction(CurrentClueDescription.GetComponent<CanvasGroup>(), 0, 1, ClueDescriptionFadeInDuration, delay, new EasingInOutQuart()));

        }

        private void UpdateFadeAction(ClueBullet clueBullet, UIFadeAction fadeAction)
        {

            // Removes the bullet's unfinished fade from the list, so two tracked fades never drive
            // the same CanvasGroup at once.
            if (clueBullet.CurrentFadeAction != null)
                ActionList.Actions.Remove(clueBullet.CurrentFadeAction);

            clueBullet.CurrentFadeAction = null;
            clueBullet.CurrentFadeAction = fadeAction;

            ActionList.AddAction(clueBullet.CurrentFadeAction);
        }

        Vector3 GetOffset(float angle)
        {
            // Rotates the unit x vector, giving (cos angle, sin angle, 0).
            return new float3(math.mul(GetRotationMatrix(angle), new float2(1, 0)), 0);
        }

        float2x2 GetRotationMatrix(float angle)
        {
            // Rows (cos, -sin) and (sin, cos) form a counter-clockwise rotation for positive
            // angles.
            math.sincos(angle, out float sin, out float cos);

            return new float2x2(
                cos, -sin,
                sin, cos);
        }

        /// <summary>
        /// Bullets and options wrap separately: ItemIndex 7 with 6 bullets and 3 options gives
        /// bullet 1 and option 1.
        /// </summary>
        private ClueBullet GetClueBullet(int index) => ClueBullets[WrapIndex(index, ClueBullets.Length)];
        private ClueSelectionOption GetOption(int index) => Options[WrapIndex(index, Options.Length)];

        /// <summary>
        /// Ensures that index is in bounds.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public static int WrapIndex(int index, int length)
        {
            if (length <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(length), "Length must be positive.");

            // Normalize index into [0, length)
            int wrapped = index % length;
            // C# % keeps the dividend's sign, so -1 % 6 is -1 and becomes 5, while 13 % 6 is 1.
            return wrapped < 0 ? wrapped + length : wrapped;
        }
    }
}
