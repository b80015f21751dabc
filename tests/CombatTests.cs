/*
 * Runs full combats that start from the story. EnterCombat registers the combat and story scenes,
 * builds the story with its persistent managers, and plays a sequence holding one SSE_StartCombat.
 * It then waits until the tutorial exists in the combat scene. The won and lost markers of
 * StartEvent end up in EngineTest's log, so each test tells which outcome ran from the log and the
 * active scene name. Later tests start straight in combat through CombatScene.Begin and check
 * timers, hit stop, the standoff and healing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class CombatTests : EngineTest
{
    /// <summary>The story scene with the GameManager and SceneTransitionManager that persist across loads.</summary>
    static void BuildStory()
    {
        StoryScene.Build();
        BuildManagers();
    }

    SSE_StartCombat StartEvent(CombatPhase first)
    {
        var start = ScriptableObject.CreateInstance<SSE_StartCombat>();
        start.firstPhase = first;
        start.combatSceneName = "Combat";
        // Each outcome sequence ends in its own marker, so the log shows which path ran.
        start.postCombatEvent = Sequence(Marker("won", hold: true));
        start.loseCombatEvent = Sequence(Marker("lost", hold: true));
        return start;
    }

    /// <summary>From the story into combat: waits for the combat scene and the tutorial, closes it and
    /// starts the phase with the start input.</summary>
    void EnterCombat(SSE_StartCombat start)
    {
        CombatScene.Register("Combat");
        // Story is registered too, so the return after the fight can rebuild it.
        EngineHost.RegisterScene("Story", BuildStory);
        BuildStory();
        EngineHost.Step();
        var sequence = ScriptableObject.CreateInstance<StorySequence>();
        sequence.eventList = new List<SSEvent> { start };
        StorySequenceSystem.instance.PlaySequence(sequence);
        // RunUntil gives false once its 5-second limit passes, so the assert fails if the tutorial
        // never appears.
        Assert.True(EngineHost.RunUntil(() => Object.FindFirstObjectByType<TutorialMenu>() != null, 5));
        Assert.Equal("Combat", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void StartCombatGoesThroughPhasesAndBackToTheStoryOnWin()
    {
        // Two linked 4-second phases with 2 bullet slots each; first leads to second.
        var second = CombatScene.Phase(4, 2);
        var first = CombatScene.Phase(4, 2, second);
        first.introSequence = Sequence(Marker("intro"));
        EnterCombat(StartEvent(first));
        Assert.Equal(new[] { "intro" }, log);
        var manager = CombatManager.instance;
        var combatStart = Object.FindFirstObjectByType<CombatStart>();
        Assert.False(GameObject.Find("CombatUI"));

        // With the tutorial still open the start input does not start combat: CombatStart survives
        // and the clock still reads exactly 1.
        combatStart.StartCombatPhase(Performed());
        EngineHost.Run(1f);
        Assert.True(combatStart);
        Assert.Equal(1f, manager.timeLeft);
        Object.FindFirstObjectByType<TutorialMenu>().CloseTutorialMenu();
        combatStart.StartCombatPhase(Performed());
        EngineHost.Step();
        // A destroyed Unity object converts to false, so this checks that CombatStart removed
        // itself once started.
        Assert.False(combatStart);
        Assert.True(GameObject.Find("CombatUI").activeSelf);

        EngineHost.Run(2f);
        // The phase is 4 seconds long, so after 2 seconds about 2 remain; the standoff is expected
        // before the rest runs out.
        Assert.InRange(manager.timeLeft, 1.9f, 2.1f);
        Assert.True(EngineHost.RunUntil(() => manager.inStandoff, 3));
        manager.EndPhase();
        // EndPhase moves to the linked phase and clears the standoff.
        Assert.Same(second, manager.currentPhase);
        Assert.False(manager.inStandoff);
        Assert.True(EngineHost.RunUntil(() => manager.inStandoff, 5));
        manager.EndPhase();
        // Ending the last phase returns to the Story scene; the extra Step lets the post-combat
        // sequence log "won".
        Assert.True(EngineHost.RunUntil(() => SceneManager.GetActiveScene().name == "Story", 5));
        EngineHost.Step();
        Assert.Equal(new[] { "intro", "won" }, log);
    }

    [Fact]
    public void DeathLosesAndReturnsToTheStoryWithTheLoseSequence()
    {
        // A 30-second phase keeps the clock from running out while damage is taken.
        EnterCombat(StartEvent(CombatScene.Phase(30, 2)));
        Object.FindFirstObjectByType<TutorialMenu>().CloseTutorialMenu();
        Object.FindFirstObjectByType<CombatStart>().StartCombatPhase(Performed());
        EngineHost.Step();
        var player = GameObject.FindWithTag("Player");
        // Three hits, 2.1 seconds apart, take the player's three hearts.
        for (int i = 0; i < 3; i++)
        {
            CombatScene.Hit(player);
            EngineHost.Run(2.1f);
        }
        Assert.True(EngineHost.RunUntil(() => SceneManager.GetActiveScene().name == "Story", 5));
        EngineHost.Step();
        Assert.Equal(new[] { "lost" }, log);
    }

    [Fact]
    public void PhaseTimeIsSplitEvenlyAcrossTheBulletTimers()
    {
        // 8 seconds over 4 timers gives 2 seconds each. After 1 second the first timer is near
        // 0.5; at 2.5 seconds the second has run 0.5 of its 2 seconds, about 0.25.
        CombatScene.Begin(CombatScene.Phase(8, 4));
        var timers = Object.FindFirstObjectByType<RevolverTimer>().GetComponentsInChildren<BulletTimer>();
        Assert.Equal(4, timers.Length);
        EngineHost.Run(1f);
        Assert.InRange(timers[0].Progress, 0.45f, 0.55f);
        EngineHost.Run(1.5f);
        Assert.InRange(timers[1].Progress, 0.2f, 0.3f);
    }

    [Fact]
    public void HitStopSlowsThePhaseClockThenRestoresIt()
    {
        CombatScene.Begin(CombatScene.Phase(20, 2));
        var manager = CombatManager.instance;
        float before = manager.timeLeft;
        CombatScene.Hit(GameObject.FindWithTag("Player"));
        EngineHost.Run(0.5f);
        // During the half second after a hit, the phase clock advances only 0.03 to 0.15 seconds.
        Assert.InRange(before - manager.timeLeft, 0.03f, 0.15f);
        EngineHost.Run(0.5f);
        before = manager.timeLeft;
        EngineHost.Run(1f);
        // Once the slowdown is over, one second of play again takes about one second off the
        // clock.
        Assert.InRange(before - manager.timeLeft, 0.95f, 1.05f);
    }

    [Fact]
    public void StandoffStartsOnceAndEndPhaseHealsIntoTheNextPhase()
    {
        var next = CombatScene.Phase(10, 2);
        // The tag lets the test count standoff controller copies.
        var standoff = EngineHost.Prefab("StandoffController", go => go.tag = "Standoff");
        CombatScene.Begin(CombatScene.Phase(5, 2, next), standoff);
        var player = PlayerManager.Instance;
        CombatScene.Hit(player.gameObject);
        EngineHost.Run(2.1f);
        CombatScene.Hit(player.gameObject);
        // Two hits leave one heart, and the test expects a standoff before the 5-second phase runs
        // out.
        Assert.True(EngineHost.RunUntil(() => CombatManager.instance.inStandoff, 5));
        EngineHost.Run(1f);
        // Checked after another second, so a second standoff controller would be caught.
        Assert.Single(GameObject.FindGameObjectsWithTag("Standoff"));
        Assert.False(player.Movement.enabled);
        Assert.False(EnemyController.Instance.shooting.enabled);
        var blocked = CombatScene.Hit(player.gameObject);
        EngineHost.Step();
        // A bullet during the standoff is not consumed and costs no heart.
        Assert.True(blocked);
        Assert.Single(Hearts());

        CombatManager.instance.EndPhase();
        EngineHost.Step();
        Assert.Equal(3, player.Health.GetHealth());
        Assert.Equal(3, Hearts().Count);
        // The next phase's 10 seconds, compared to one decimal place.
        Assert.Equal(10f, CombatManager.instance.timeLeft, 1);
        Assert.True(player.Movement.enabled);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Standoff"));
    }

    /// <summary>
    /// Counts HealthContainer children that are still active, i.e. the hearts on screen.
    /// </summary>
    static List<GameObject> Hearts()
    {
        var hearts = new List<GameObject>();
        foreach (Transform heart in Object.FindFirstObjectByType<HealthContainer>().transform)
        {
            if (heart.gameObject.activeSelf)
            {
                hearts.Add(heart.gameObject);
            }
        }
        return hearts;
    }
}
