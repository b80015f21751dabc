/*
 * Holds the combat scene in a pre-fight state until the player chooses to start. Start disables
 * the player, enemy and combat UI, locks the cursor and pauses CombatManager's timer. An optional
 * intro sequence plays first, then BeginCountdown allows starting; on the very first run it waits
 * until a tutorial window is closed. StartCombatPhase, driven by an input action, starts the
 * phase, shows the UI, unpauses the timer and destroys this object.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using System.Collections;

public class CombatStart : MonoBehaviour
{
    /// <summary>
    /// Static, so it survives scene reloads within a run. It only ever goes from 0 to 1, so the
    /// tutorial is shown once.
    /// </summary>
    static int combatPhaseCount = 0;

    [SerializeField] GameObject combatUI;
    [SerializeField] EnemyController enemy;
    bool combatStarted;
    bool canStartCombat = false;
    [SerializeField] TutorialMenu TutorialWindow;

    void Start()
    {
        combatUI = GameObject.Find("CombatUI").gameObject;
        enemy = FindAnyObjectByType<EnemyController>();
        PlayerManager.Instance.TogglePlayer(false);
        enemy.ToggleEnemy(false);

        combatUI.SetActive(false);
        CameraPostProcessing.Instance.SetLensDistortion(-1, 0, 1, new Actions.EasingInOutQuart());

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        CombatManager.instance.pauseTimer = true;
        // A positive value keeps CombatManager from entering a standoff while paused before the
        // phase starts.
        CombatManager.instance.timeLeft = 1.0f;

        if (CombatManager.instance.currentPhase.introSequence != null)
        {
            this.StartCoroutine(DelayedIntroSequence());
        }
        else
        {
            BeginCountdown();
        }
    }

    IEnumerator DelayedIntroSequence()
    {
        yield return new WaitForSeconds(1.0f);
        // Subscribes before PlaySequence, so a sequence that finishes synchronously inside that call
        // still reaches BeginCountdown.
        StorySequenceSystem.instance.onSequenceFinish += OnIntroSequenceFinish;
        StorySequenceSystem.instance.PlaySequence(CombatManager.instance.currentPhase.introSequence);
    }

    void OnIntroSequenceFinish()
    {
        StorySequenceSystem.instance.onSequenceFinish -= OnIntroSequenceFinish;
        BeginCountdown();
    }

    void BeginCountdown()
    {
        AudioManager.instance.FadeOutAllBGM(1);
        if (combatPhaseCount == 0)
        {
            // Starting stays blocked until the tutorial's close event fires.
            Instantiate(TutorialWindow).OnTutorialMenuClosedEvent += () =>
            {
                canStartCombat = true;
            };
            combatPhaseCount++;
        }
        else
        {
            canStartCombat = true;
        }
    }

    public void StartCombatPhase(InputAction.CallbackContext ctx)
    {
        // combatStarted blocks a second performed callback that arrives before the deferred
        // Destroy takes effect.
        if (ctx.performed && canStartCombat && !combatStarted)
        {
            AudioManager.instance.FadeOutAllBGM(0);
            AudioManager.instance.PlaySound(Resources.Load<AudioClip>("BGM/mus_standoff"), AudioType.BGM, looping: true);
            Debug.Log("Starting Combat Phase");
            combatStarted = true;
            CombatManager.instance.StartPhase();
            combatUI.SetActive(true);
            CombatManager.instance.pauseTimer = false;
            Destroy(gameObject);
        }
    }

    IEnumerator CanStartCombatTimer(float delay)
    {
        yield return new WaitForSeconds(delay);
        canStartCombat = true;
    }
}
