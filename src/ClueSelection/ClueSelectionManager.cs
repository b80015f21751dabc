/*
 * Plays the camera, post-processing, audio and effect beats for opening the clue menu and firing
 * the revolver. Every beat is queued as a timed action on one private ActionList, and LateUpdate
 * advances that list each frame. PlayOpenClueSelectionSequence zooms in, opens the menu and then
 * raises OnClueSelectionSequenceEndedEvent. PlayAttackSequence spins the revolver and starts a
 * chain: AttackSequenceIn, AttackSequenceStart and the bullet sequences each queue their steps
 * only when an earlier event action fires. The penetrate flag picks the ending: the bullet
 * shatters the shield and knocks the enemy up, or it ricochets along ClueBulletPath and hits the
 * player. EndSequence raises OnAttackSequenceEndedEvent after a WaitUntilActionsFinished step on
 * the same list.
 */
using Actions;
using UnityEngine;

namespace ClueSelection
{
    public class ClueSelectionManager : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake. Other scripts subscribe to its events in their Start, and Unity runs Start
        /// only after the Awake of objects loaded with the scene.
        /// </summary>
        public static ClueSelectionManager Instance;

        /// <summary>
        /// Seconds for MoveCameraIn. CameraOutSequenceDuration times MoveCameraOut and, scaled by
        /// 0.6, the revolver slide in AttackSequenceIn; for example 0.4 × 0.6 = 0.24 s.
        /// </summary>
        [SerializeField]
        private float CameraStartSequenceDuration = 0.4f;
        [SerializeField]
        private float CameraOutSequenceDuration = 0.4f;

        /// <summary>
        /// Only its x and y are used as the zoomed-in camera target; the camera keeps its own z.
        /// </summary>
        [SerializeField]
        private Transform CameraPosition;
        [SerializeField]
        private ClueBulletTrail ClueBulletTrail;
        /// <summary>
        /// Bullet waypoints. Path[0] is the first target in every attack, the reflect branch hands
        /// the whole path to the trail, and the player knockback takes its direction from the last
        /// two points.
        /// </summary>
        [SerializeField]
        private ClueBulletPath ClueBulletPath;
        [SerializeField]
        private RectTransform ClueRevolverMovePosition;

        [SerializeField]
        private Transform PlayerPosition;
        [SerializeField]
        private Transform EnemyPosition;
        [SerializeField]
        private ParticleSystem DamageParticleSystem;
        [SerializeField]
        private ParticleSystem PlayerDamageParticleSystem;
        [SerializeField]
        private ParticleSystem PlayerMuzzleParticleSystem;

        [SerializeField]
        private AudioClip shieldUpSound;
        [SerializeField]
        private AudioClip gunfireSound;
        [SerializeField]
        private AudioClip shieldResistSound;
        [SerializeField]
        private AudioClip shieldPenetrate;
        [SerializeField]
        private AudioClip shieldReflectSound;
        [SerializeField]
        private AudioClip[] bulletRicochetSounds;
        [SerializeField]
        private AudioClip playerHitSound;

        /// <summary>
        /// Holds every step this manager queues. Callbacks that run from it call AddAction again,
        /// so later beats are added while the list is already running.
        /// </summary>
        private Actions.ActionList ActionList = new Actions.ActionList();

        public delegate void OnClueSelectionSequenceEnded();
        public event OnClueSelectionSequenceEnded OnClueSelectionSequenceEndedEvent;

        public delegate void OnAttackSequenceEnded();
        public event OnAttackSequenceEnded OnAttackSequenceEndedEvent;

        private void Awake() 
        {
            Instance = this;
        }

        private void Start() {
            // The trail raises this at each ricochet point, so a ricochet sound plays at that
            // position.
            ClueBulletTrail.onBulletReflection += OnBulletReflection;
        }

        private void LateUpdate()
        {
            ActionList.Update();
        }

        /// <summary>
        ///  Function for the monologue to run
        /// </summary>
        public void PlayOpenClueSelectionSequence(ClueSelectionOption[] options)
        {
            // The vignette and camera move are queued first. The menu is then shown and filled
            // before the wait below is queued.
            CameraPostProcessing.Instance.SetVinetteIntensity(0.2f, 0.4f, 0.5f, new EasingInOutQuart(), 0f);
            MoveCameraIn();

            // bordered action
            CameraPostProcessing.Instance.SetJaggedBorderAlpha(1f, 0.8f, new EasingOutQuad(), 0f);
            
            // Open calls
            ClueSelection.Instance.SetActive(true);
            ClueSelection.Instance.SetOptions(options);
            // Holds the sequence until the menu's own ActionList has at least one action, then
            // fires the ended event with 0.25 passed as its timing. Listeners unlock their input
            // from that event.
            ActionList.AddAction(new WaitUntilAction(() => ClueSelection.Instance.ActionList.Actions.Count != 0));
            ActionList.AddAction(new EventAction(() => 
                {
                    OnClueSelectionSequenceEndedEvent?.Invoke();
                }, 0.25f)
            );
        }

        public void PlayAttackSequence(bool penetrate = false)
        {
            // Both timings build on the menu's fade-out. The spin action gets closeDuration + 0.1,
            // and the AttackSequenceIn event gets that plus UnderSpinDelay; for example, a 0.3 s
            // fade and a 0.2 s delay give 0.4 and 0.6.
            float closeDuration = ClueSelection.Instance.ClueBulletFadeOutDuration;
            float traitDuration = ClueRevolver.Instance.ClickOutDuration;

            ActionList.AddAction( new ActionEvent(() =>
            {
                ClueRevolver.Instance?.Spin();
            }, 0f, closeDuration + 0.1f, false));

            // penetrate is carried in the closure, because AttackSequenceIn queues its steps only
            // when this event fires.
            ActionList.AddAction( new EventAction(() => 
            {
                AttackSequenceIn(penetrate);
            }, closeDuration + 0.1f + ClueRevolver.Instance.UnderSpinDelay, false));
        }

        private void AttackSequenceIn(bool penetrate = false)
        {
            // Mirrors the open sequence's vignette call with 0.2 and 0.4 swapped, as the camera
            // heads back toward the origin.
            CameraPostProcessing.Instance.SetVinetteIntensity(0.4f, 0.2f, 0.5f, new EasingInOutQuart(), 0f);
            MoveCameraOut();

            // UI calls
            ActionList.AddAction( new TranslatePointAction() {
                ActionObject = ClueRevolver.Instance.gameObject,
                Finish = ClueRevolverMovePosition.position,
                Delay = 0f, 
                Duration = CameraOutSequenceDuration * 0.6f, 
                Easing = new EasingOutBack(),
                IsDynamicStart = true,
            });
            
            // Blocking holds of 1.4 s and, after the revolver fades out, 0.8 s space out the
            // revolver's exit before the shield beat.
            ActionList.AddAction(
                new EmptyAction()
                {
                    Duration = 1.4f,
                    Blocking = true,
                }
            );

            // UI fade out
            ActionList.AddAction(
                new UIFadeAction(ClueRevolver.Instance.CanvasGroup, 0f, 0.25f, 0.6f, new EasingOutQuart())
            );

            ActionList.AddAction(
                new EmptyAction()
                {
                    Duration = 0.8f,
                    Blocking = true,
                }
            );

            // The shield-up beat is queued as three separate events, in order: vignette,
            // BossShield.Curve(0), then its sound.
            ActionList.AddAction( new EventAction(() => {
                CameraPostProcessing.Instance.SetVinetteIntensity(0.2f, 0.4f, 0.5f, new EasingInOutQuart(), 0f); 
            }));

            ActionList.AddAction( new EventAction(() => 
            {
                BossShield.Instance.Curve(0f);
            }));

            ActionList.AddAction( new EventAction(() =>
            {
                AudioManager.instance.PlaySound(shieldUpSound, AudioType.SFX);
            }));

            // A 1 s blocking hold for the shield-up sound.
            ActionList.AddAction(
                new EmptyAction
                {
                    Duration = 1f,
                    Blocking = true,
                }
            );

            // Hands off to the shot after the 1 s hold. penetrate still comes from the original
            // PlayAttackSequence call.
            ActionList.AddAction( new EventAction(() => 
            {
                AttackSequenceStart(penetrate);
            }, 0.25f));
        }

        private void AttackSequenceStart(bool penetrate)
        {
            // Screen Shake
            CustomCamera.Instance.AddTrauma(0.8f);
            // Pushes the player 3 units down over 0.4 s as recoil. The null-conditional leaves
            // ActionObject null when no PlayerManager exists.
            ActionList.AddAction(new KnockbackAction()
            {
                ActionObject = PlayerManager.Instance?.gameObject,
                Distance = 3f,
                Direction = Vector3.down,
                Duration = 0.4f
            });

            // The shared flight to the shield is queued before the branch event and EndSequence,
            // so both come after it in the list.
            BulletToEnemySequence();

            AudioManager.instance.PlaySound(gunfireSound, AudioType.SFX);

            // The branch runs as an event, so the penetration or reflect steps are queued only
            // when it fires, not during this call.
            if(penetrate)
            {
                ActionList.AddAction( new EventAction(BulletPenetrationSequence, 0f, true));
            }
            else
            {
                ActionList.AddAction( new EventAction(BulletReflectSequence, 0f, true));
            }

            // EndSequence also runs as an event, so its wait and closing steps are queued only
            // when it fires.
            ActionList.AddAction( new EventAction(EndSequence));
        }

        private void BulletToEnemySequence()
        {
            
            // Flight from the player to Path[0] and the impact on the shield: trail on, a 0.25 s
            // move, chromatic shock and shakes, then sparks while the shield reacts.
            ActionList.AddAction( new EventAction(() => 
            {
                AudioManager.instance.PlaySound(shieldResistSound, AudioType.SFX);
            }, 0.1f));

            ActionList.AddAction( new EventAction(() => 
            {
                ClueBulletTrail.SetTrail(true);
            }));

            // Bullet Movement

            ActionList.AddAction(
                new TranslatePointAction(){
                    ActionObject = ClueBulletTrail.gameObject,
                    Start = PlayerPosition.transform.position,
                    Finish = ClueBulletPath.Path[0].position,
                    Duration = 0.25f,
                    Easing = new EasingInOutQuart(),
                    Blocking = true
                }
            );

            ActionList.AddAction( new EventAction(() => 
            {
                CameraPostProcessing.Instance.SetChromaticShock(0.25f, 0.15f, 0.3f, new EasingOutQuad(), new EasingInQuad());
            }));

            // Kickback animation
            ActionList.AddAction(
				new HorizontalShakeAction(ClueBulletTrail.gameObject, 0.1f, 1.5f, easing: new EasingOutBack())
			);

            // Vertical shake
            ActionList.AddAction(
				new VerticalShakeAction(ClueBulletTrail.gameObject, 0.05f, 1.5f, easing: new EasingOutBack())
			);

            // Eight rising shakes. The copy in index gives each closure its own value, so trauma
            // goes 0.05, 0.06 … 0.12 at 0, 0.1875 … 1.3125. A closure that captured i directly
            // would see the shared loop variable, whose final value is 8.
            for(int i = 0; i < 8; i++)
            {
                int index = i;
                ActionList.AddAction(new EventAction(() =>
                {
                    CustomCamera.Instance.AddTrauma(0.05f + 0.01f * index);
                }, i * 0.1875f));
            }


            ActionList.AddAction( new EventAction(() => 
            {
                ClueBulletTrail.SetTrail(false);
            }, 0.25f));    

            ActionList.AddAction(new EventAction(() => 
            {
                ClueBulletTrail.SetSparks(true);
            }));  


            // Shield rips off
            ActionList.AddAction( new EventAction(() => 
            {
                BossShield.Instance.OnImpactStart();
            }));

            // Waits until BossShield has queued actions of its own after OnImpactStart, then the
            // 1.5 s hold starts.
            ActionList.AddAction( new WaitUntilAction(() => BossShield.Instance.ActionList.Actions.Count != 0));

            // Time Holdup
            ActionList.AddAction(
                new EmptyAction
                {
                    Duration = 1.5f,
                    Blocking = true,
                }
            );

            // A last 0.4 shake, then sparks off, close the impact.
            ActionList.AddAction(new EventAction(() => 
            {
                CustomCamera.Instance.AddTrauma(0.4f);
            }));

            ActionList.AddAction(new EventAction(() => 
            {
                ClueBulletTrail.SetSparks(false);
            }));  
        }

        private void BulletReflectSequence()
        {
            // Wrong-clue ending. The sound plays as soon as the branch event fires, while the
            // shield reaction and everything after it are queued.
            AudioManager.instance.PlaySound(shieldReflectSound, AudioType.SFX);
    
            ActionList.AddAction( new EventAction(() => 
            {
                BossShield.Instance.OnImpactReflect();
            }));

            // Passes this manager's list, so the trail's ricochet steps are ordered with the
            // effects queued after them.
            ClueBulletTrail.ExecutePath(ClueBulletPath, ActionList, 0, true);

            ActionList.AddAction(new EventAction(() => 
            {
                CameraPostProcessing.Instance.SetChromaticShock(0.5f, 0.3f, 0.6f, new EasingOutQuad(), new EasingLinear());
            }));

            ActionList.AddAction(new EventAction(() => 
            {
                // The second call's last argument, 0.3, matches the first call's 0.3 duration. The
                // vignette goes 0.1 to 0.4, then 0.4 back to 0.1 over 3 s.
                CameraPostProcessing.Instance.SetVinetteIntensity(0.1f, 0.4f, 0.3f, new EasingOutQuad(), 0f);
                CameraPostProcessing.Instance.SetVinetteIntensity(0.4f, 0.1f, 3f, new EasingOutQuad(), 0.3f); 
            }));

            ActionList.AddAction(new EventAction(() => 
            {
                CameraPostProcessing.Instance.SetVinetteColorShock(Color.black, Color.red, Color.black, 0.6f, 3f, new EasingOutQuad(), new EasingOutQuad());
            }));

            // Screenshake
            ActionList.AddAction(new EventAction(() => 
            {
                CustomCamera.Instance.AddTrauma(0.9f);
            }));
            
            // Flash effect
            ActionList.AddAction(new EventAction(() => 
            {
                // The burst spawns 0.75 units above the player, with 0.75 passed as its timing.
                GameObject.Instantiate(DamageParticleSystem, PlayerPosition.transform.position + Vector3.up * 0.75f, Quaternion.identity);
            }, 0.75f));

            // The knockback follows the last path segment, which needs two points. For example,
            // with three points it uses Path[2] − Path[1], normalized; with fewer points the
            // player is not pushed.
            if(ClueBulletPath.Path.Length >= 2)
            {
                ActionList.AddAction(new KnockbackAction()
                {
                    ActionObject = PlayerManager.Instance?.gameObject,
                    Distance = 2.5f,
                    Direction = (ClueBulletPath.Path[^1].position - ClueBulletPath.Path[^2].position).normalized,
                    Duration = 0.5f
                });
            }

            // Player Ouch
            ActionList.AddAction(new EventAction(() => 
            {
                AudioManager.instance.PlaySound(playerHitSound, AudioType.SFX);
            }));
            
            ActionList.AddAction(new EventAction(() => 
            {
                // Spawns 1.2 up and 0.1 right of the player, with 1.1 passed as its timing.
                GameObject.Instantiate(PlayerDamageParticleSystem, PlayerPosition.transform.position + Vector3.up * 1.2f + Vector3.right * 0.1f, Quaternion.identity); 
            }, 1.100f));

            ActionList.AddAction(new EventAction(() => 
            {
                // Queued last in this branch, after the hit effects.
                BossShield.Instance.ResetShield();
            }));
        }
	
        /// <summary>
        /// Random.Range with int bounds excludes the maximum, so the index falls within the array.
        /// The ricochet position goes in as the last argument.
        /// </summary>
        private void OnBulletReflection(Vector3 position)
        {
            // play random ricochet sound;
            AudioManager.instance.PlaySound(
                bulletRicochetSounds[Random.Range(0, bulletRicochetSounds.Length)], 
                AudioType.SFX,
                false,
                0.75f,
                1f,
                0f,
                position
            );
        }


        /// <summary>
        /// Correct-clue ending: the bullet flies to EnemyPosition in 0.1 s, the shield shatters,
        /// the effects fire, and the enemy is knocked 2.5 units up over 2 s.
        /// </summary>
        private void BulletPenetrationSequence()
        {
            AudioManager.instance.PlaySound(shieldReflectSound, AudioType.SFX);

            // Bullet Movement

            ActionList.AddAction(
                new TranslatePointAction(){
                    ActionObject = ClueBulletTrail.gameObject,
                    Finish = EnemyPosition.transform.position,
                    Duration = 0.1f,
                    Easing = new EasingInOutQuart(),
                    Blocking = true,
                    IsDynamicStart = true,
                }
            );

            ActionList.AddAction(new EventAction(() => 
            {
                BossShield.Instance.OnImpactShatter();
            }));

            ActionList.AddAction( new EventAction(() => 
            {
                CameraPostProcessing.Instance.SetChromaticShock(0.5f, 0.3f, 0.6f, new EasingOutQuad(), new EasingLinear());
            }));

            ActionList.AddAction(new EventAction(() => 
            {
                CameraPostProcessing.Instance.SetVinetteIntensity(0.1f, 0.4f, 0.3f, new EasingOutQuad(), 0f);
                CameraPostProcessing.Instance.SetVinetteIntensity(0.4f, 0.1f, 3f, new EasingOutQuad(), 0.3f); 
            }));

            // Screenshake
            ActionList.AddAction(new EventAction(() => 
            {
                CustomCamera.Instance.AddTrauma(0.9f);
            }));
            
            // Flash Effect
            ActionList.AddAction(new EventAction(() => 
            {
                // This burst spawns at the enemy, 0.75 up, where the reflect branch spawns it at
                // the player.
                GameObject.Instantiate(DamageParticleSystem, EnemyPosition.transform.position + Vector3.up * 0.75f, Quaternion.identity);
            }));

            ActionList.AddAction(new KnockbackAction()
            {
                ActionObject = EnemyController.Instance?.gameObject,
                Distance = 2.5f,
                Direction = Vector3.up,
                Duration = 2f
            });
        }

        private void EndSequence()
        {  
            // WaitUntilActionsFinished is given this same list. The border fade at 1.3 and the
            // ended event at 1.5 are queued behind that wait.
            ActionList.AddAction( new WaitUntilActionsFinished(ActionList));
            ActionList.AddAction(new EventAction(() => 
            {
                CameraPostProcessing.Instance.SetJaggedBorderAlpha(0f, 0.5f, new EasingOutQuad(), 0f);
            }, 1.3f));
            ActionList.AddAction( new EventAction(() => 
            {
                // Listeners unlock input or start the story sequence from here.
                OnAttackSequenceEndedEvent?.Invoke();
            }, 1.5f));

        }

   
        private void MoveCameraIn()
        {
            // Move Camera 
            Vector3 currentPosition = CustomCamera.Instance.Position;
            // Keeps the camera's current z and takes only x and y from CameraPosition.
            currentPosition.x = CameraPosition.position.x;
            currentPosition.y = CameraPosition.position.y;
            ActionList.AddAction(
                new CameraTranslateAction() 
                {
                    Finish = currentPosition,
                    Duration = CameraStartSequenceDuration,
                    Easing = new EasingOutBack(),
                    IsDynamicStart = true,
                }
            );
        }

        private void MoveCameraOut()
        {
            // Move Camera 
            Vector3 currentPosition = CustomCamera.Instance.Position;
            // Same as MoveCameraIn, but the target is x = y = 0, with z kept from the camera's
            // current position.
            currentPosition.x = 0f;
            currentPosition.y = 0f;
            ActionList.AddAction(
                new CameraTranslateAction() 
                {
                    Finish = currentPosition,
                    Duration = CameraOutSequenceDuration,
                    Easing = new EasingOutBack(),
                    IsDynamicStart = true,
                }
            );
        }

    }

}
