/*
 * Keyboard harness for the clue menu. Space opens it with seven fixed options, and once the open
 * sequence ends the arrow keys and Return drive it. Choosing "Dirty Laundry" plays the penetrating
 * attack, and any other option plays the reflect. Two flags gate Update: LockInput blocks every
 * key from a selection until the attack ends, and ClueSelectionEnabled switches between the menu
 * keys and Space.
 */
using UnityEngine;

namespace ClueSelection
{
    public class ClueSelectionTest : MonoBehaviour
    {
        private bool ClueSelectionEnabled = false;
        private bool LockInput = false;

        /// <summary>
        /// Relies on both singletons having been set in their Awake before this Start.
        /// </summary>
        private void Start() {
            ClueSelection.Instance.OnOptionSelected += OnClueOptionSelected;
            ClueSelectionManager.Instance.OnClueSelectionSequenceEndedEvent += OnClueSelectionSequenceEndedEvent;
            ClueSelectionManager.Instance.OnAttackSequenceEndedEvent += OnAttackSequenceEndedEvent;
        }

        private void OnAttackSequenceEndedEvent()
        {
            LockInput = false;
        }

        private void OnClueSelectionSequenceEndedEvent()
        {
            ClueSelectionEnabled = true;
        }

        private void OnClueOptionSelected(ClueSelectionOption option)
        {
            LockInput = true;
            ClueSelectionEnabled = false;
            // Only the exact, case-sensitive name "Dirty Laundry" makes the attack penetrate.
            ClueSelectionManager.Instance.PlayAttackSequence(option.ClueName == "Dirty Laundry");
        }

        private void Update() {

            if(LockInput)
                return;


            if(ClueSelectionEnabled)
            {
                if(Input.GetKeyDown(KeyCode.DownArrow))
                {
                    ClueSelection.Instance.CycleDown();
                }

                if(Input.GetKeyDown(KeyCode.UpArrow))
                {
                    ClueSelection.Instance.CycleUp();
                }

                if(Input.GetKeyDown(KeyCode.Return))
                {
                    ClueSelection.Instance.Select();
                    return;
                }
            }
            else if(Input.GetKeyDown(KeyCode.Space))
            {
                // Option 0 is the only one OnClueOptionSelected treats as correct.
                ClueSelectionOption[] options = new ClueSelectionOption[] 
                {
                    new ClueSelectionOption{ClueName = "Dirty Laundry", ClueDescription = "ITS REAL SMELLY"},
                    new ClueSelectionOption{ClueName = "Incorrect!", ClueDescription = "This is wrong!"},
                    new ClueSelectionOption{ClueName = "Incorrect! 2", ClueDescription = "This is very wrong!"},
                    new ClueSelectionOption{ClueName = "Incorrect! 3", ClueDescription = "This is really wrong!"},
                    new ClueSelectionOption{ClueName = "Incorrect! 4", ClueDescription = "This is totally wrong!"},
                    new ClueSelectionOption{ClueName = "Incorrect! 5", ClueDescription = "Seriously... This is wrong!"},
                    new ClueSelectionOption{ClueName = "Incorrect! 6", ClueDescription = "Just pick the right one..."},
                };

                ClueSelectionManager.Instance.PlayOpenClueSelectionSequence(options);
            }
	    }

        /// <summary>
        /// Removes all three handlers, so the singletons stop calling into this destroyed object.
        /// </summary>
        private void OnDestroy() {
            ClueSelection.Instance.OnOptionSelected -= OnClueOptionSelected;
            ClueSelectionManager.Instance.OnClueSelectionSequenceEndedEvent -= OnClueSelectionSequenceEndedEvent;
            ClueSelectionManager.Instance.OnAttackSequenceEndedEvent -= OnAttackSequenceEndedEvent;
        }
    }
}
