/*
 * Tests the order in which story sequences run their events, using a shared log. Held markers wait
 * for OnEventFinished before the next event starts. A nested sequence replaces whatever is left of
 * the list. Finish and post-sequence callbacks are checked against that same log.
 */
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class StorySequenceTests : EngineTest
{
    /// <summary>A scene's StorySequencePlayer set to autoplay the sequence, logging its postSequenceEvents.</summary>
    void Autoplay(StorySequence sequence)
    {
        var go = new GameObject("Player");
        // Kept inactive until the sequence and autoplay flag are set, so the player's start-up
        // code sees them once it is activated.
        go.SetActive(false);
        var player = go.AddComponent<StorySequencePlayer>();
        player.sequence = sequence;
        EngineHost.Set(player, "autoplay", true);
        EngineHost.Listen(EngineHost.Get<UnityEvent>(player, "postSequenceEvents"), new UnityAction(() => log.Add("post")));
        go.SetActive(true);
    }

    [Fact]
    public void AutoplayRunsEventsInTurnThenPostSequenceEvents()
    {
        StoryScene.Build();
        var first = Marker("first", hold: true);
        var second = Marker("second", hold: true);
        Autoplay(Sequence(first, second));

        // One engine step lets the autoplaying player start, which logs only the first held
        // marker.
        EngineHost.Step();
        Assert.Equal(new[] { "first" }, log);
        first.OnEventFinished();
        Assert.Equal(new[] { "first", "second" }, log);
        second.OnEventFinished();
        Assert.Equal(new[] { "first", "second", "post" }, log);
    }

    [Fact]
    public void PlaySequenceRaisesOnSequenceFinishAndNestedSequenceReplacesTheList()
    {
        StoryScene.Build();
        var first = Marker("first", hold: true);
        var inner = Marker("inner", hold: true);
        StorySequenceSystem.instance.onSequenceFinish += () => log.Add("finish");

        // The inner sequence takes over the rest of the list, so "never" is not logged.
        StorySequenceSystem.instance.PlaySequence(Sequence(first, Sequence(inner), Marker("never")));
        first.OnEventFinished();
        Assert.Equal(new[] { "first", "inner" }, log);
        inner.OnEventFinished();
        Assert.Equal(new[] { "first", "inner", "finish" }, log);
    }

    [Fact]
    public void PlayOneshotPlaysOneEventAloneAndFinishesOnce()
    {
        StoryScene.Build();
        var alone = Marker("alone", hold: true);
        StorySequenceSystem.instance.onSequenceFinish += () => log.Add("finish");

        alone.PlayOneshot();
        Assert.Equal(new[] { "alone" }, log);
        alone.OnEventFinished();
        // A repeated finish is ignored, so "finish" appears once.
        alone.OnEventFinished();
        Assert.Equal(new[] { "alone", "finish" }, log);
    }

    [Fact]
    public void SequenceFinishingInsidePlaySequenceStillRunsPostSequenceEvents()
    {
        StoryScene.Build();
        ActionsManager.instance.storySequenceActive += active => log.Add("active " + active);
        Autoplay(Sequence(Marker("instant")));

        EngineHost.Step();
        // The marker finishes at once inside PlaySequence, yet "post" still runs before the active
        // flag turns false.
        Assert.Equal(new[] { "active True", "instant", "post", "active False" }, log);
    }
}
