using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class StorySequenceTests : EngineTest
{
    /// <summary>An event that finishes when the test says so, recording its start.</summary>
    class Step : SSEvent
    {
        public List<string> log;

        public override void OnEventStart()
        {
            log.Add(name);
        }
    }

    [Fact]
    public void AutoplayRunsEventsInTurnThenPostSequenceEvents()
    {
        StoryScene.Build();
        var log = new List<string>();
        var first = ScriptableObject.CreateInstance<Step>();
        first.name = "first";
        first.log = log;
        var second = ScriptableObject.CreateInstance<Step>();
        second.name = "second";
        second.log = log;
        var sequence = ScriptableObject.CreateInstance<StorySequence>();
        sequence.eventList = new List<SSEvent> { first, second };
        var go = new GameObject("Player");
        go.SetActive(false);
        var player = go.AddComponent<StorySequencePlayer>();
        player.sequence = sequence;
        EngineHost.Set(player, "autoplay", true);
        EngineHost.Listen(EngineHost.Get<UnityEvent>(player, "postSequenceEvents"), new UnityAction(() => log.Add("post")));
        go.SetActive(true);

        EngineHost.Step();
        Assert.Equal(new[] { "first" }, log);
        first.OnEventFinished();
        Assert.Equal(new[] { "first", "second" }, log);
        second.OnEventFinished();
        Assert.Equal(new[] { "first", "second", "post" }, log);
    }

    /// <summary>An event that finishes inside its own start.</summary>
    class Instant : SSEvent
    {
        public override void OnEventStart()
        {
            OnEventFinished();
        }
    }

    static T Event<T>(string name, List<string> log) where T : SSEvent
    {
        var e = ScriptableObject.CreateInstance<T>();
        e.name = name;
        if (e is Step step)
        {
            step.log = log;
        }
        return e;
    }

    [Fact]
    public void PlaySequenceRaisesOnSequenceFinishAndNestedSequenceReplacesTheList()
    {
        StoryScene.Build();
        var log = new List<string>();
        var first = Event<Step>("first", log);
        var inner = Event<Step>("inner", log);
        var nested = ScriptableObject.CreateInstance<StorySequence>();
        nested.eventList = new List<SSEvent> { inner };
        var outer = ScriptableObject.CreateInstance<StorySequence>();
        outer.eventList = new List<SSEvent> { first, nested, Event<Step>("never", log) };
        StorySequenceSystem.instance.onSequenceFinish += () => log.Add("finish");

        StorySequenceSystem.instance.PlaySequence(outer);
        first.OnEventFinished();
        Assert.Equal(new[] { "first", "inner" }, log);
        inner.OnEventFinished();
        Assert.Equal(new[] { "first", "inner", "finish" }, log);
    }

    [Fact]
    public void PlayOneshotPlaysOneEventAloneAndFinishesOnce()
    {
        StoryScene.Build();
        var log = new List<string>();
        var alone = Event<Step>("alone", log);
        StorySequenceSystem.instance.onSequenceFinish += () => log.Add("finish");

        alone.PlayOneshot();
        Assert.Equal(new[] { "alone" }, log);
        alone.OnEventFinished();
        alone.OnEventFinished();
        Assert.Equal(new[] { "alone", "finish" }, log);
    }

    [Fact]
    public void SequenceFinishingInsidePlaySequenceStillRunsPostSequenceEvents()
    {
        StoryScene.Build();
        var log = new List<string>();
        ActionsManager.instance.storySequenceActive += active => log.Add("active " + active);
        var sequence = ScriptableObject.CreateInstance<StorySequence>();
        sequence.eventList = new List<SSEvent> { ScriptableObject.CreateInstance<Instant>() };
        var go = new GameObject("Player");
        go.SetActive(false);
        var player = go.AddComponent<StorySequencePlayer>();
        player.sequence = sequence;
        EngineHost.Set(player, "autoplay", true);
        EngineHost.Listen(EngineHost.Get<UnityEvent>(player, "postSequenceEvents"), new UnityAction(() => log.Add("post")));
        go.SetActive(true);

        EngineHost.Step();
        Assert.Equal(new[] { "active True", "post", "active False" }, log);
    }
}
