using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: a fresh engine (scenes, time, input, preferences) in the story scene, with save files
/// under a temporary folder of the test's own.
/// </summary>
public abstract class EngineTest : IDisposable
{
    protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));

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
        Directory.Delete(dataPath, true);
        // Unity logs an exception in a script's message and goes on; a test fails on any.
        Assert.True(exceptions.Length == 0, "A script threw during the test:\n" + exceptions);
    }

    /// <summary>The context PlayerInput hands over when an action's button goes down.</summary>
    protected static InputAction.CallbackContext Started => EngineHost.Context(InputActionPhase.Started);

    protected static InputAction.CallbackContext Performed(object value = null) => EngineHost.Context(InputActionPhase.Performed, value);
}
