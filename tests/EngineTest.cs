using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: a fresh engine (scenes, time, input, preferences) in the story scene, with save files
/// under a temporary folder of the test's own.
/// </summary>
public abstract class EngineTest : IDisposable
{
    protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));

    readonly CultureInfo culture = CultureInfo.CurrentCulture;

    protected EngineTest()
    {
        EngineHost.Reset("Story");
        // The game's own statics start as in a fresh run.
        ActionList.Speed = 1;
        typeof(CombatStart).GetField("combatPhaseCount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
        typeof(ClueSelection.StandoffController).GetField("combatCount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
        Directory.CreateDirectory(dataPath);
        EngineHost.PersistentDataPath = dataPath;
    }

    public void Dispose()
    {
        string exceptions = string.Join("\n", System.Linq.Enumerable.Select(
            System.Linq.Enumerable.Where(EngineHost.Logs, l => l.type == LogType.Exception), l => l.message));
        EngineHost.Reset();
        CultureInfo.CurrentCulture = culture;
        Directory.Delete(dataPath, true);
        // Unity logs an exception in a script's message and goes on; a test fails on any.
        Assert.True(exceptions.Length == 0, "A script threw during the test:\n" + exceptions);
    }

    /// <summary>Names of the Mark events that started, in order.</summary>
    protected readonly List<string> log = new List<string>();

    /// <summary>A story event that records its start in log and finishes at once unless it holds.</summary>
    protected class Mark : SSEvent
    {
        public List<string> log;
        public bool hold;

        public override void OnEventStart()
        {
            log.Add(name);
            if (!hold)
            {
                OnEventFinished();
            }
        }
    }

    protected Mark Marker(string name, bool hold = false)
    {
        var mark = ScriptableObject.CreateInstance<Mark>();
        mark.name = name;
        mark.log = log;
        mark.hold = hold;
        return mark;
    }

    protected static StorySequence Sequence(params SSEvent[] events)
    {
        var sequence = ScriptableObject.CreateInstance<StorySequence>();
        sequence.eventList = new List<SSEvent>(events);
        return sequence;
    }

    /// <summary>
    /// The story scene's GameManager and SceneTransitionManager, whose overlay prefab (tagged "Fade") is a
    /// CanvasGroup with an Image child.
    /// </summary>
    protected static SceneTransitionManager BuildManagers()
    {
        StoryScene.Add<GameManager>("GameManager");
        var overlay = EngineHost.Prefab("Fade", go =>
        {
            go.tag = "Fade";
            go.AddComponent<CanvasGroup>();
            StoryScene.Child<Image>(go, "Image");
        });
        var obj = new GameObject("SceneTransitionManager");
        obj.SetActive(false);
        var manager = obj.AddComponent<SceneTransitionManager>();
        EngineHost.Set(manager, "transitionImage", overlay);
        obj.SetActive(true);
        return manager;
    }

    /// <summary>A silent clip asset of the given length.</summary>
    internal static AudioClip Clip(string name, float seconds = 1) => AudioClip.Create(name, (int)(seconds * 1000), 1, 1000, false);

    internal static Sprite Sprite(int width = 32, int height = 32) =>
        UnityEngine.Sprite.Create(new Texture2D(width, height), new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f));

    /// <summary>The audio source AudioManager spawned for the clip, while it lives.</summary>
    protected static AudioSource Source(string clip) => GameObject.Find("Audio: " + clip)?.GetComponent<AudioSource>();

    /// <summary>One press of a key: a frame with it down, then a frame with it up.</summary>
    protected static void Tap(KeyCode key)
    {
        EngineHost.Press(key);
        EngineHost.Step();
        EngineHost.Release(key);
        EngineHost.Step();
    }

    /// <summary>The context PlayerInput hands over when an action's button goes down.</summary>
    protected static InputAction.CallbackContext Started => EngineHost.Context(InputActionPhase.Started);

    protected static InputAction.CallbackContext Performed(object value = null) => EngineHost.Context(InputActionPhase.Performed, value);
}
