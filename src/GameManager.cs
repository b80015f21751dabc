using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Singleton kept across scenes that takes the story into combat and back, and runs coroutines for
/// story events.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    SSE_StartCombat combatEvent;
    string storyScene;
    bool combatEnded;
    bool combatWon;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Remembers the event and the current scene, then changes to the combat scene; the first phase is
    /// handed to CombatManager once that scene has loaded.
    /// </summary>
    public void TriggerCombat(SSE_StartCombat e)
    {
        combatEvent = e;
        storyScene = SceneManager.GetActiveScene().name;
        combatEnded = false;
        SceneManager.sceneLoaded += OnCombatSceneLoaded;
        SceneTransitionManager.instance.StartSceneChange(e.combatSceneName);
    }

    void OnCombatSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        SceneManager.sceneLoaded -= OnCombatSceneLoaded;
        CombatManager.instance.currentPhase = combatEvent.firstPhase;
    }

    /// <summary>
    /// Returns to the story once per combat; the event's sequence is not finished because it belonged
    /// to the scene that was left.
    /// </summary>
    public void EndCombat(bool won)
    {
        if (combatEnded)
        {
            return;
        }
        combatEnded = true;
        combatWon = won;
        SceneManager.sceneLoaded += OnStorySceneLoaded;
        string scene = string.IsNullOrEmpty(combatEvent.sceneOverride) ? storyScene : combatEvent.sceneOverride;
        SceneTransitionManager.instance.StartSceneChange(scene);
    }

    void OnStorySceneLoaded(Scene scene, LoadSceneMode mode)
    {
        SceneManager.sceneLoaded -= OnStorySceneLoaded;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        StorySequence sequence = combatWon ? combatEvent.postCombatEvent : combatEvent.loseCombatEvent;
        if (sequence != null)
        {
            StorySequenceSystem.instance.PlaySequence(sequence);
        }
    }
}
