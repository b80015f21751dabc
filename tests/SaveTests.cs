/*
 * Checks SaveSystem's in-memory store, its save to a file on F6, its load on F7, and deletions
 * that persist per scene. Scenes are registered as builders so reloading rebuilds them. A
 * SceneTransitionManager is added for F7 to return to the saved scene. Progress gives LoadObject a
 * serializable type with a list to round-trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class SaveTests : EngineTest
{
    [Serializable]
    public class Progress
    {
        public int chapter;
        public List<string> clues = new List<string>();
    }

    /// <summary>The transition manager F7 hands the saved scene to, kept across loads.</summary>
    static void Transitions()
    {
        var go = new GameObject("SceneTransitionManager");
        go.SetActive(false);
        var manager = go.AddComponent<SceneTransitionManager>();
        // The prefab is a root with a CanvasGroup and an Image child, set before the manager
        // wakes.
        EngineHost.Set(manager, "transitionImage", EngineHost.Prefab("Transition", root =>
        {
            root.AddComponent<CanvasGroup>();
            StoryScene.Child<Image>(root, "Image");
        }));
        go.SetActive(true);
    }

    [Fact]
    public void F6WritesTheFileAndF7RestoresMemoryAndReturnsToTheSavedScene()
    {
        EngineHost.RegisterScene("Story", () =>
        {
            StoryScene.Build();
            new GameObject("Door");
            new GameObject("Lamp");
        });
        EngineHost.RegisterScene("Hall", StoryScene.Build);
        EngineHost.LoadScene("Story");
        Transitions();
        EngineHost.Step();
        var save = SaveSystem.instance;
        // Saves one value of each supported kind, plus a deletion of Door in this scene.
        save.Save("gold", 12);
        save.Save("speed", 1.5f);
        save.Save("met", true);
        save.Save("who", "Ann");
        save.Save("progress", new Progress { chapter = 3, clues = new List<string> { "knife", "note" } });
        save.PermanentlyDeleteObject(GameObject.Find("Door"));

        Tap(KeyCode.F6);
        // F6 writes saves/save1.dat under dataPath.
        Assert.True(File.Exists(Path.Combine(dataPath, "saves", "save1.dat")));

        EngineHost.LoadScene("Hall");
        EngineHost.Step();
        // Changes made after saving: gold is rewritten and a new key is added, and the load must
        // undo both.
        save.Save("gold", 99);
        save.Save("extra", 1);
        // Holding F7 for one frame has not loaded yet, so gold is still 99; the load shows once
        // the key is released and a frame runs.
        EngineHost.Press(KeyCode.F7);
        EngineHost.Step();
        Assert.Equal(99, save.LoadInt("gold"));
        EngineHost.Release(KeyCode.F7);
        EngineHost.Step();

        Assert.Equal(12, save.LoadInt("gold"));
        // extra reads 0 because the load replaces memory instead of merging into it.
        Assert.Equal(0, save.LoadInt("extra"));
        Assert.Equal(1.5f, save.LoadFloat("speed"));
        Assert.True(save.LoadBool("met"));
        Assert.Equal("Ann", save.LoadString("who"));
        var progress = save.LoadObject<Progress>("progress");
        Assert.Equal(3, progress.chapter);
        Assert.Equal(new[] { "knife", "note" }, progress.clues);

        // The transition brings Story back within 3 s. The SaveSystem instance is the same, the
        // scene is rebuilt and Door stays deleted.
        Assert.True(EngineHost.RunUntil(() => SceneManager.GetActiveScene().name == "Story", 3f));
        EngineHost.Step();
        Assert.Same(save, SaveSystem.instance);
        Assert.NotNull(GameObject.Find("Lamp"));
        Assert.NotNull(GameObject.Find("DialogueSystem"));
        Assert.Null(GameObject.Find("Door"));
    }

    [Fact]
    public void FileKeepsKeysAndValuesOverSeveralLinesAndMissingKeysReadAsDefaults()
    {
        StoryScene.Build();
        Transitions();
        EngineHost.Step();
        var save = SaveSystem.instance;
        save.Save("early", 1);
        // No file yet: F7 leaves memory as it is.
        Tap(KeyCode.F7);
        Assert.Equal(1, save.LoadInt("early"));

        // Key and value contain newlines, a blank line and symbols, and both come back from the
        // file intact.
        save.Save("note\nsecond line", "first\n\n_KEY?\nlast");
        Tap(KeyCode.F6);
        save.Clear();
        Tap(KeyCode.F7);

        Assert.Equal("first\n\n_KEY?\nlast", save.LoadString("note\nsecond line"));
        Assert.Equal(1, save.LoadInt("early"));
        // The save also records the scene it was made in.
        Assert.Equal("Story", save.LoadString("current_scene"));
        // Missing keys read as each type's default, and as null for objects.
        Assert.Equal(0, save.LoadInt("missing"));
        Assert.Equal(0f, save.LoadFloat("missing"));
        Assert.False(save.LoadBool("missing"));
        Assert.Equal("", save.LoadString("missing"));
        Assert.Null(save.LoadObject<Progress>("missing"));
    }

    [Fact]
    public void PermanentDeletionAppliesOnEveryLaterLoadOfThatSceneOnly()
    {
        EngineHost.RegisterScene("Story", () =>
        {
            StoryScene.Build();
            new GameObject("Door");
        });
        EngineHost.RegisterScene("Hall", () =>
        {
            StoryScene.Build();
            new GameObject("Door");
        });
        EngineHost.LoadScene("Story");
        EngineHost.Step();
        // Deletion does not touch the current scene, where Door is still present after a frame,
        // nor Hall's own Door.
        SaveSystem.instance.PermanentlyDeleteObject(GameObject.Find("Door"));
        EngineHost.Step();
        Assert.NotNull(GameObject.Find("Door"));

        EngineHost.LoadScene("Hall");
        EngineHost.Step();
        Assert.NotNull(GameObject.Find("Door"));

        // Two later loads of Story both lack Door, so the rule applies on every load and not only
        // the first.
        for (int load = 0; load < 2; load++)
        {
            EngineHost.LoadScene("Story");
            EngineHost.Step();
            Assert.Null(GameObject.Find("Door"));
        }
    }
}
