/*
 * Plays single story-sequence events through StorySequenceSystem and checks their effects on save
 * data, scene objects, audio, UI and the shared marker log. Event creates an SSEvent
 * ScriptableObject and applies an optional setup, Run plays a list of events as one sequence, and
 * Pairs builds arrays of the game's internal two-field structs by reflection. Most tests build a
 * story scene, configure any manager while its object is still inactive, then play events and
 * advance simulated time. A trailing Marker shows up in log only after the events before it have
 * finished, which is how the tests tell that a sequence ran to the end.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class StoryEventTests : EngineTest
{
    /// <summary>
    /// SSEvent types are ScriptableObjects, so they are made with CreateInstance. setup then fills
    /// their public fields.
    /// </summary>
    static T Event<T>(Action<T> setup = null) where T : SSEvent
    {
        var e = ScriptableObject.CreateInstance<T>();
        setup?.Invoke(e);
        return e;
    }

    /// <summary>
    /// The params array is copied into a new list, since PlaySequence takes a List.
    /// </summary>
    static void Run(params SSEvent[] events) => StorySequenceSystem.instance.PlaySequence(new List<SSEvent>(events));

    /// <summary>An array of one of the game's internal serialized structs, each item its two fields' values.</summary>
    static Array Pairs(string type, string first, string second, params object[] values)
    {
        // The struct type is found by name in the assembly that defines SSEvent. values alternates
        // first and second field values. Its length is halved, so the call below with four values
        // yields two items and an odd trailing value would be dropped.
        var t = typeof(SSEvent).Assembly.GetType(type);
        var array = Array.CreateInstance(t, values.Length / 2);
        for (int i = 0; i < array.Length; i++)
        {
            // Activator returns the struct boxed. SetValue edits that box in place, and
            // array.SetValue then copies the finished value into the array.
            object item = Activator.CreateInstance(t);
            t.GetField(first).SetValue(item, values[2 * i]);
            t.GetField(second).SetValue(item, values[2 * i + 1]);
            array.SetValue(item, i);
        }
        return array;
    }



    [Fact]
    public void SaveEventsWriteTheirValuesAndProgressRespawnsTheInvestigation()
    {
        StoryScene.Build();
        var loader = new GameObject("InvestigationLoader");
        // The loader is kept inactive until sceneIterations is set, so its startup code sees the
        // list. At story progress 0 it spawns Chapter0.
        loader.SetActive(false);
        EngineHost.Set(loader.AddComponent<InvestgationLoader>(), "sceneIterations", Pairs("ScenePrefab", "narrativeProgress", "prefab",
            0, EngineHost.Prefab("Chapter0"), 2, EngineHost.Prefab("Chapter2")));
        loader.SetActive(true);
        var data = Event<SSE_SaveData>();
        EngineHost.Set(data, "intData", Pairs("IntData", "key", "val", "clues", 3));
        EngineHost.Set(data, "floatData", Pairs("FloatData", "key", "val", "trust", 0.5f));
        EngineHost.Set(data, "boolData", Pairs("BoolData", "key", "val", "metAnn", true));
        EngineHost.Set(data, "stringData", Pairs("StringData", "key", "val", "suspect", "Bob"));
        Assert.NotNull(GameObject.Find("Chapter0(Clone)"));

        // The first progress event moves to 2 and reloads. The second asks for 1, yet the saved
        // progress stays 2. EnableMap is expected to store canExitEnvironment as true.
        Run(data, Event<SSE_ProgressStory>(e => { e.newStoryProgress = 2; e.reloadScene = true; }),
            Event<SSE_ProgressStory>(e => e.newStoryProgress = 1), Event<SSE_EnableMap>(e => e.enable = true), Marker("end"));
        EngineHost.Step();

        var save = SaveSystem.instance;
        Assert.Equal((3, 0.5f, true, "Bob"), (save.LoadInt("clues"), save.LoadFloat("trust"), save.LoadBool("metAnn"), save.LoadString("suspect")));
        Assert.Equal(2, save.LoadInt("story_progress"));
        Assert.True(save.LoadBool("canExitEnvironment"));
        // The reload replaced the chapter-0 prefab with the chapter-2 one.
        Assert.Null(GameObject.Find("Chapter0(Clone)"));
        Assert.NotNull(GameObject.Find("Chapter2(Clone)"));
        Assert.Equal(new[] { "end" }, log);
    }

    [Fact]
    public void MusicColliderAndPauseEventsRunInTurn()
    {
        StoryScene.Build();
        BuildManagers();
        var door = new GameObject("Door").AddComponent<BoxCollider2D>();
        var wall = new GameObject("Wall").AddComponent<BoxCollider2D>();
        // The door starts disabled and the wall enabled, so the toggle event's effect is visible
        // as a flip of both.
        door.enabled = false;
        var bgm = Event<SSE_PlayBGM>();
        EngineHost.Set(bgm, "bgm", Clip("theme"));
        var pause = Event<SSE_Pause>();
        // waitTime is private, so it is set by reflection.
        EngineHost.Set(pause, "waitTime", 0.5f);

        Run(bgm, Event<SSE_ToggleCollider>(e => { e.collidersActive.Add("Door"); e.collidersDisable.Add("Wall"); }),
            pause, Event<SSE_FadeOutMusic>(e => e.timer = 0.2f), Marker("end"));
        var music = Source("theme");
        Assert.True(music.isPlaying && music.loop);
        Assert.True(door.enabled);
        Assert.False(wall.enabled);
        // At 0.45 s the 0.5 s pause still blocks the marker and the music is still at full volume.
        // By 0.55 s "end" is logged, so the 0.2 s fade does not hold the sequence, and 0.3 s later
        // the faded source has been destroyed.
        EngineHost.Run(0.45f);
        Assert.Empty(log);
        Assert.Equal(1f, music.volume);
        EngineHost.Run(0.1f);
        Assert.Equal(new[] { "end" }, log);
        EngineHost.Run(0.3f);
        Assert.True(music == null);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void DestroyObjectStaysGoneOnReloadOnlyWhenPermanent(bool permanent)
    {
        // The scene is rebuilt on every load, so the crate comes back unless a permanent destroy
        // is recorded.
        EngineHost.RegisterScene("Story", () =>
        {
            StoryScene.Build();
            new GameObject("Crate").AddComponent<Clickable>();
        });
        EngineHost.LoadScene("Story");
        EngineHost.Step();

        Run(Event<SSE_DestroyObject>(e => { e.objectName = "Crate"; e.permanent = permanent; }), Marker("end"));
        EngineHost.Step();
        Assert.Null(GameObject.Find("Crate"));
        Assert.Equal(new[] { "end" }, log);

        EngineHost.LoadScene("Story");
        EngineHost.Step();
        // A non-permanent destroy lasts only until the reload, while a permanent one keeps the
        // crate gone.
        Assert.Equal(!permanent, GameObject.Find("Crate") != null);
    }

    [Fact]
    public void ChangeSceneFadesToItAndEndGameGoesToCreditsWithSaveCleared()
    {
        EngineHost.RegisterScene("Story", StoryScene.Build);
        EngineHost.RegisterScene("Office", StoryScene.Build);
        EngineHost.RegisterScene("CreditsScene", StoryScene.Build);
        EngineHost.LoadScene("Story");
        BuildManagers();
        EngineHost.Step();

        // Changing scene stops interaction at once and fades fully to black by 0.5 s. The new
        // scene must be active within a further 0.6 s.
        Run(Event<SSE_ChangeScene>(e => e.sceneName = "Office"));
        Assert.False(InteractionSystem.instance.canInteract);
        EngineHost.Run(0.5f);
        Assert.Equal(1f, GameObject.FindWithTag("Fade").GetComponent<CanvasGroup>().alpha, 2);
        Assert.True(EngineHost.RunUntil(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Office", 0.6f));

        SaveSystem.instance.Save("clues", 3);
        // EndGame clears saved data, so the earlier value reads back as 0, and credits load within
        // 1.1 s.
        Run(Event<SSE_EndGame>());
        Assert.Equal(0, SaveSystem.instance.LoadInt("clues"));
        Assert.True(EngineHost.RunUntil(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "CreditsScene", 1.1f));
    }

    [Fact]
    public void GiveInventoryItemShowsItsNoticeOnlyOnce()
    {
        StoryScene.Build();
        var inventory = new GameObject("InventorySystem");
        inventory.SetActive(false);
        EngineHost.Set(inventory.AddComponent<InventorySystem>(), "collectSound", Clip("collect", 0.1f));
        inventory.SetActive(true);
        EngineHost.Step();
        var key = ScriptableObject.CreateInstance<InventoryItem>();
        key.displayName = "Key";
        var give = Event<SSE_GiveInventoryItem>(e => e.item = key);

        // The same give event runs twice. Only one notice is shown, and after skipping it both
        // markers are logged with no dialogue left and interaction restored.
        Run(give, Marker("between"), give, Marker("end"));
        Assert.True(EngineHost.RunUntil(() => DialogueTests.Shown == "\"Key\" added to Findings", 2));
        Assert.True(InventorySystem.instance.HasItem(key));
        Assert.Empty(log);
        DialogueTests.Skip();
        Assert.Equal(new[] { "between", "end" }, log);
        Assert.Null(DialogueTests.Controller);
        Assert.True(InteractionSystem.instance.canInteract);
    }

    [Fact]
    public void ConditionalPlaysPositiveOnlyWhenConditionsPassAndOnlyOnce()
    {
        StoryScene.Build();
        SaveSystem.instance.Save("metAnn", true);
        // The "metAnn" condition passes because it was saved as true. The unsaved "unknown" key
        // fails unless inverted, so only the inverted case passes.
        SSE_PlayStorySequenceConditional Conditional(string name, bool invertUnknown)
        {
            var c = Event<SSE_PlayStorySequenceConditional>(e => e.name = name);
            EngineHost.Set(c, "positiveSequence", Sequence(Marker("yes")));
            EngineHost.Set(c, "negativeSequence", Sequence(Marker("no")));
            EngineHost.Set(c, "onlyPlayOnce", true);
            EngineHost.Set(c, "conditions", new[]
            {
                new InvertibleEventCondition { key = "metAnn" },
                new InvertibleEventCondition { key = "unknown", invert = invertUnknown },
            });
            return c;
        }
        var passing = Conditional("passing", true);

        Run(passing);
        Run(Conditional("failing", false));
        // Because of onlyPlayOnce, the passing conditional's second run plays its negative
        // sequence, which gives the log yes, no, no.
        Run(passing);
        Assert.Equal(new[] { "yes", "no", "no" }, log);
    }

    [Fact]
    public void OpenMapShowsTheEnvironmentSelection()
    {
        StoryScene.Build();
        // The map is given the child objects LocationsContainer and LocationInfoPanel with a
        // MoveButton. It starts inactive with its raycaster disabled, and the manager gets it
        // before its own object is activated.
        var map = new GameObject("EnvironmentSelect");
        map.AddComponent<CanvasGroup>();
        map.AddComponent<GraphicRaycaster>().enabled = false;
        new GameObject("LocationsContainer").transform.SetParent(map.transform);
        var info = new GameObject("LocationInfoPanel");
        info.transform.SetParent(map.transform);
        new GameObject("MoveButton").transform.SetParent(info.transform);
        map.SetActive(false);
        var obj = new GameObject("EnvironmentSelectManager");
        obj.SetActive(false);
        EngineHost.Set(obj.AddComponent<EnvironmentSelectManager>(), "environmentSelectObj", map);
        obj.SetActive(true);
        EngineHost.Step();

        Run(Event<SSE_OpenMap>(), Marker("end"));
        // Opening the map activates it and enables raycasts at once, and it fades to full alpha
        // within 0.3 s.
        Assert.True(map.activeSelf);
        Assert.True(map.GetComponent<GraphicRaycaster>().enabled);
        EngineHost.Run(0.3f);
        Assert.Equal(1f, map.GetComponent<CanvasGroup>().alpha);
        Assert.Equal(new[] { "end" }, log);
    }

    [Fact]
    public void BioEventsAddTheBioAndRenameIt()
    {
        StoryScene.Build();
        var obj = new GameObject("CharacterBioManager");
        obj.SetActive(false);
        var bios = obj.AddComponent<CharacterBioManager>();
        var container = new GameObject("Container").transform;
        EngineHost.Set(bios, "characterContainer", container);
        EngineHost.Set(bios, "characterPrefab", EngineHost.Prefab("Bio", go =>
        {
            go.AddComponent<CharacterBioSelection>();
            StoryScene.Child<TextMeshProUGUI>(go, "Name");
        }));
        EngineHost.Set(bios, "traitContainer", new GameObject("Traits"));
        EngineHost.Set(bios, "exitButton", StoryScene.Add<Button>("Exit"));
        EngineHost.Set(bios, "characterImage", StoryScene.Add<Image>("Portrait"));
        EngineHost.Set(bios, "characterName", StoryScene.Add<TextMeshProUGUI>("NameText"));
        EngineHost.Set(bios, "characterBio", StoryScene.Add<TextMeshProUGUI>("BioText"));
        obj.SetActive(true);
        EngineHost.Step();
        // Each bio carries two names and two descriptions. UpdateBio with status 1 switches both
        // the listed entry and the detail text to the second ones.
        var ann = ScriptableObject.CreateInstance<CharacterBiosScriptableObject>();
        ann.charID = "ann";
        ann.charName.AddRange(new[] { "Stranger", "Ann" });
        ann.charDescription.AddRange(new[] { "Unknown.", "A witness." });

        Run(Event<AddCharacterBio>(e => { e.charBio = ann; e.showNotification = false; }),
            Event<UpdateBio>(e => { e.charID = "ann"; e.nameNewStatus = 1; e.descriptionNewStatus = 1; }), Marker("end"));
        EngineHost.Step();
        Assert.Equal("Ann", container.GetChild(0).GetComponentInChildren<TextMeshProUGUI>().text);
        Assert.Equal("A witness.", GameObject.Find("BioText").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal(new[] { "end" }, log);
    }

    [Fact]
    public void StartCombatHandsOverToGameManager()
    {
        StoryScene.Build();
        BuildManagers();
        var bgm = Event<SSE_PlayBGM>();
        EngineHost.Set(bgm, "bgm", Clip("theme"));
        EngineHost.Step();

        // Starting combat stops interaction and plays the transition sound. By 0.5 s the story
        // music is gone and the fade is fully opaque.
        Run(bgm, Event<SSE_StartCombat>(e => e.combatSceneName = "Combat"));
        Assert.False(InteractionSystem.instance.canInteract);
        Assert.True(Source("sfx_combat_transition").isPlaying);
        EngineHost.Run(0.5f);
        Assert.True(Source("theme") == null);
        Assert.Equal(1f, GameObject.FindWithTag("Fade").GetComponent<CanvasGroup>().alpha, 2);
    }
}
