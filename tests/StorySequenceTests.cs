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
}
