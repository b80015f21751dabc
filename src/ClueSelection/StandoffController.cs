/*
 * Runs one clue standoff. Start queues the setup on this object's ActionList (camera state, player
 * placement, shield sequence, enemy slide), waits for the shield animation, then opens the clue
 * menu with the phase's bullets. When the menu's open sequence ends, input unlocks after
 * InputDelay, behind a tutorial the first time. SelectionInput and ConfirmInput then drive the
 * menu until one option is confirmed. combatPhase judges the choice, which picks the attack's
 * ending and then a story sequence. When that sequence finishes, CombatManager gets StartPhase or
 * EndPhase and the standoff destroys itself.
 */
using Actions;
using UnityEngine.InputSystem;
using UnityEngine;

namespace ClueSelection
{
    public class StandoffController : MonoBehaviour
    {
        [SerializeField]
        public CombatPhase combatPhase;

        private Actions.ActionList Actionlist = new Actions.ActionList();

        private bool canSelect;

        [SerializeField]
        private AudioClip gunCycleSound;

        [SerializeField]
        private AudioClip gunSelectSound;

        /// <summary>
        /// Static, so every instance shares it, and only the first standoff while the value lives
        /// shows the tutorial.
        /// </summary>
        private static int combatCount = 0;

        [SerializeField] private TutorialMenu TutorialWindow;

        /// <summary>
        /// Seconds between the menu's open sequence ending and input being allowed.
        /// </summary>
        public float InputDelay = 0.3f;

        /// <summary>
        /// Name of the confirmed option, used to pick the wrong or correct story sequence.
        /// </summary>
        private string selectedOption;

        [SerializeField]
        private Transform PlayerPosition;

        [SerializeField]
        private Transform EnemyPosition;

        void Start()
        {   
            canSelect = false;
            ClueSelectionManager.Instance.OnClueSelectionSequenceEndedEvent += OnClueSelectionSequenceEndedEvent;
            // Without a CombatManager, the serialized combatPhase is kept.
            if(CombatManager.instance != null)
            {
                combatPhase = CombatManager.instance.currentPhase;
            }

            ClueSelection.Instance.OnOptionSelected += OptionSelected;

            Actionlist.AddAction(
                new EventAction(() => {
                    CustomCamera.Instance.CameraSetState(CustomCamera.CameraState.ClueSelection);
                    PlayerManager.Instance.transform.position = PlayerPosition.transform.position;
 
                    BossShieldSequence.Instance.PlaySequence(combatPhase.argumentShield);
                })
            );

            Actionlist.AddAction(
                new Lerp3Action()
                {
                    Set = x => {EnemyController.Instance.transform.position = x;},
                    Get = () => {return EnemyController.Instance.transform.position;},
                    End = EnemyPosition.transform.position,

                    IsDynamicStart = true,
                    Duration = (0.8f),
                    Easing = new EasingInOutQuart()
                }
            );
           

            // Holds the queue until BossShieldSequence reports that it is animating; a 0.25 s
            // blocking pause follows before the menu opens.
            Actionlist.AddAction(
                new WaitUntilAction(() => BossShieldSequence.Instance.IsAnimating)
            );

            Actionlist.AddAction(new EmptyAction(){ Duration = 0.25f, Blocking=true});

            Actionlist.AddAction(
                new EventAction(() => {
                    // One option per available bullet, in the same order, built from its display
                    // name and description. IsCorrect later checks the chosen name.
                    ClueSelectionOption[] options = new ClueSelectionOption[combatPhase.availableBullets.Length];
                    for (int i = 0; i < combatPhase.availableBullets.Length; i++)
                    {
                        InventoryItem item = combatPhase.availableBullets[i];
                        options[i] =  new ClueSelectionOption{ClueName = item.displayName, ClueDescription = item.description};
                    }

                    ClueSelectionManager.Instance.PlayOpenClueSelectionSequence(options);
                })
            );
        }

        private void OnClueSelectionSequenceEndedEvent()
        {
            Actionlist.AddAction( new EventAction(() => 
            {
                // In the first standoff, selection stays locked until the tutorial window raises
                // its closed event.
                if(combatCount == 0)
                {
                    // Open the tutorial window after some arbitrary seconds
                    TutorialMenu window = Instantiate(TutorialWindow);
                    window.OnTutorialMenuClosedEvent += () => {
                        canSelect = true;
                    };
                    combatCount++;
                }
                else
                {
                    canSelect = true;
                }
            }, InputDelay));
        }

        public void SelectionInput(InputAction.CallbackContext context)
        {
            if (PauseMenuManager.instance.isPauseMenuActive)
                return;
            
            if (!context.started) return;

            if(!canSelect)
                return;

            Vector2 input = context.ReadValue<Vector2>();
            // Negative y calls CycleUp and positive y calls CycleDown. The cycle sound plays for
            // any started input that passes the checks above.
            if (input.y < 0) {
                ClueSelection.Instance.CycleUp();
            } else if (input.y > 0) {
                ClueSelection.Instance.CycleDown();
            }

            AudioManager.instance.PlaySound(gunCycleSound, AudioType.SFX);
        }

        public void ConfirmInput(InputAction.CallbackContext context)
        {
            if (PauseMenuManager.instance.isPauseMenuActive)
                return;
            
            if (!context.started) return;
            if (!ClueSelection.Instance.isActiveAndEnabled) return;
            if (!canSelect) return;
        
            //set it so it cannot select multiple times

            canSelect = false;
            ClueSelection.Instance.Select();
            AudioManager.instance.PlaySound(gunSelectSound, AudioType.SFX);
        }

        private void OptionSelected(ClueSelectionOption option)
        {
            selectedOption = option.ClueName;
            // true makes the attack penetrate the shield. Each handler below removes itself when
            // it runs, so it fires for this attack only.
            bool correct = combatPhase.IsCorrect(option.ClueName);
            ClueSelectionManager.Instance.PlayAttackSequence(correct);
            if(correct)
                ClueSelectionManager.Instance.OnAttackSequenceEndedEvent += OnCorrectSelection;
            else
                ClueSelectionManager.Instance.OnAttackSequenceEndedEvent += OnWrongSelection;
        }

        public void OnWrongSelection()
        {
            // Unsub from event
            ClueSelectionManager.Instance.OnAttackSequenceEndedEvent -= OnWrongSelection;
        
            //PlayCut
            StorySequenceSystem.instance.onSequenceFinish += OnWrongSelectionEnd;
            // The sequence is picked by the chosen option's name, and the story system's finish
            // event leads to OnWrongSelectionEnd.
            StorySequenceSystem.instance.PlaySequence(combatPhase.GetWrongSequence(selectedOption));
        }

        private void OnWrongSelectionEnd()
        {
            StorySequenceSystem.instance.onSequenceFinish -= OnWrongSelectionEnd;

            if(CombatManager.instance != null)
            {
                // A wrong pick calls StartPhase and a correct one calls EndPhase; both then end
                // the standoff.
                CombatManager.instance.StartPhase();
            }

            EndStandoff();
        }

        private void OnCorrectSelection()
        {
            // Unsub from event
            ClueSelectionManager.Instance.OnAttackSequenceEndedEvent -= OnCorrectSelection;

            //PlayCut 
            StorySequenceSystem.instance.onSequenceFinish += OnCorrectSelectionEnd;
            StorySequenceSystem.instance.PlaySequence(combatPhase.GetCorrectSequence(selectedOption));
        }

        private void OnCorrectSelectionEnd()
        {
            StorySequenceSystem.instance.onSequenceFinish -= OnCorrectSelectionEnd;

            if(CombatManager.instance != null)
            {
                CombatManager.instance.EndPhase();
            }

            EndStandoff();
        }

        private void EndStandoff()
        {
            // Unity's Destroy takes effect at the end of the frame, so the camera call below still
            // runs.
            Destroy(gameObject);
            CustomCamera.Instance.CameraSetState(CustomCamera.CameraState.FollowPlayer);
        }

        void LateUpdate()
        {
            Actionlist.Update();
        }

        private void OnDestroy()
        {
            // The menu and its manager may outlive this standoff, so their events stop reaching it.
            ClueSelectionManager.Instance.OnClueSelectionSequenceEndedEvent -= OnClueSelectionSequenceEndedEvent;
            ClueSelection.Instance.OnOptionSelected -= OptionSelected;
        }
    }
}
