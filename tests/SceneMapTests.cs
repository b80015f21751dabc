/*
 * Checks scene changes, the location map and the investigation loader against the managers made by
 * StoryScene.Build and BuildManagers. Transitions are followed through the overlay tagged Fade,
 * looked up afresh on each read because it may not exist. The map tests build the map canvas and
 * the investigation UI by hand with Map, then drive them through the toggle input, UnlockLocation
 * and button clicks. Scenes are registered as builders so loading one by name works.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 21-22: scene changes, the map and the investigation scene.</summary>
public class SceneMapTests : EngineTest
{
    /// <summary>A story event that runs until the test finishes it.</summary>
    class Hold : SSEvent
    {
    }

    /// <summary>
    /// Sets the active state after parenting, so passing false hides the child under an active
    /// parent.
    /// </summary>
    static GameObject Child(GameObject parent, string name, bool active = true)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        child.SetActive(active);
        return child;
    }

    static string SceneName => SceneManager.GetActiveScene().name;

    /// <summary>
    /// Null when no object is tagged Fade, which the scene selection test relies on.
    /// </summary>
    static CanvasGroup Overlay => GameObject.FindWithTag("Fade")?.GetComponent<CanvasGroup>();

    [Fact]
    public void SceneChangeFadesToTheColourLoadsAfterThePauseAndFadesBackIn()
    {
        StoryScene.Build();
        var transition = BuildManagers();
        EngineHost.RegisterScene("Next", () => StoryScene.Add<ActionList>("ActionList"));
        // Looping background music, there to show that it stops during the fade.
        AudioManager.instance.PlaySound(Clip("theme"), AudioType.BGM, true);
        EngineHost.Step();

        // Interaction is cut at once. By 0.6 s the overlay is opaque in the given colour and the
        // music object is gone. The scene is still Story at 1.9 s and Next by 2.1 s, in line with
        // the 2 s argument.
        transition.StartSceneChange("Next", "#FF0000", 2f);
        Assert.False(InteractionSystem.instance.canInteract);
        EngineHost.Run(0.6f);
        Assert.Equal(1f, Overlay.alpha, 3);
        Assert.Equal(Color.red, Overlay.GetComponentInChildren<Image>().color);
        Assert.Null(GameObject.Find("Audio: theme"));
        EngineHost.Run(1.3f);
        Assert.Equal("Story", SceneName);

        EngineHost.Run(0.2f);
        Assert.Equal("Next", SceneName);
        // The overlay outlives the load, still red and mostly opaque, then fades to 0 within 0.55
        // s.
        Assert.Equal(Color.red, Overlay.GetComponentInChildren<Image>().color);
        Assert.True(Overlay.alpha > 0.5f);
        EngineHost.Run(0.55f);
        Assert.Equal(0f, Overlay.alpha, 3);
    }

    [Fact]
    public void SceneSelectionLoadsAtOnceWithoutTheOverlay()
    {
        StoryScene.Build();
        BuildManagers();
        EngineHost.RegisterScene("Next", () => StoryScene.Add<ActionList>("ActionList"));
        EngineHost.Step();

        // SceneSelection switches scenes within one frame and never creates a Fade overlay.
        new GameObject("Menu").AddComponent<SceneSelection>().LoadScene("Next");
        EngineHost.Step();

        Assert.Equal("Next", SceneName);
        Assert.Null(Overlay);
    }

    /// <summary>The map canvas (LocationsContainer with a locked "Lab" location, info panel with a move button) and the investigation UI.</summary>
    (EnvironmentSelectManager map, GameObject canvas, CanvasGroup ui, GameObject mapButton) Map()
    {
        var canvas = new GameObject("EnvironmentSelect");
        canvas.AddComponent<CanvasGroup>();
        canvas.AddComponent<GraphicRaycaster>();
        // Lab starts hidden as a locked location; its button calls the location's click handler.
        var lab = Child(Child(canvas, "LocationsContainer"), "Lab", false);
        StoryScene.Child<TextMeshProUGUI>(lab, "Label");
        var location = lab.AddComponent<EnvironmentLocation>();
        EngineHost.Set(location, "locationName", "Laboratory");
        EngineHost.Set(location, "locationDescription", "Cold benches.");
        EngineHost.Set(location, "locationSprite", Sprite(4, 4));
        EngineHost.Set(location, "sceneToLoad", "LabScene");
        EngineHost.Listen(lab.AddComponent<Button>().onClick, new UnityAction(location.LocationButton_OnClick));
        // The info panel starts hidden, and its move button calls a SceneChanger on the same
        // object.
        var panel = Child(canvas, "LocationInfoPanel", false);
        StoryScene.Child<Image>(panel, "LocationImage");
        StoryScene.Child<TextMeshProUGUI>(panel, "LocationName");
        StoryScene.Child<TextMeshProUGUI>(panel, "LocationDescription");
        var move = Child(panel, "MoveButton");
        EngineHost.Listen(move.AddComponent<Button>().onClick, new UnityAction(move.AddComponent<SceneChanger>().ChangeScene));
        // The canvas is hidden and the manager is built inactive, so environmentSelectObj is set
        // before the manager wakes.
        canvas.SetActive(false);

        var obj = new GameObject("EnvironmentSelectManager");
        obj.SetActive(false);
        var map = obj.AddComponent<EnvironmentSelectManager>();
        EngineHost.Set(map, "environmentSelectObj", canvas);
        obj.SetActive(true);

        // The map hides the investigation UI through this CanvasGroup. MapButton starts hidden
        // until the saved flag allows it.
        var ui = new GameObject("InvestigationUI");
        ui.SetActive(false);
        var group = ui.AddComponent<CanvasGroup>();
        var mapButton = Child(ui, "MapButton", false);
        EngineHost.Set(ui.AddComponent<InvestigationUIController>(), "mapButton", mapButton);
        ui.SetActive(true);
        return (map, canvas, group, mapButton);
    }

    [Fact]
    public void MapShowsAnUnlockedLocationAndItsMoveButtonChangesScene()
    {
        StoryScene.Build();
        BuildManagers();
        EngineHost.RegisterScene("LabScene", () => StoryScene.Add<ActionList>("ActionList"));
        // Saved before the UI wakes, so the map button shows after the first frame.
        SaveSystem.instance.Save("canExitEnvironment", true);
        var (map, canvas, ui, mapButton) = Map();
        EngineHost.Step();
        Assert.True(mapButton.activeSelf);

        // Opening shows the map, drops the investigation UI to alpha 0 at once and fades the map
        // in over 0.3 s.
        map.ToggleEnviornmentSelectInput(Started);
        Assert.True(canvas.activeSelf);
        Assert.Equal(0f, ui.alpha);
        EngineHost.Run(0.3f);
        Assert.Equal(1f, canvas.GetComponent<CanvasGroup>().alpha, 3);

        // UnlockLocation finds Lab by its object name, shows it and writes locationName into its
        // label.
        map.UnlockLocation("Lab");
        var lab = canvas.transform.Find("LocationsContainer/Lab").gameObject;
        Assert.True(lab.activeSelf);
        Assert.Equal("Laboratory", lab.GetComponentInChildren<TMP_Text>().text);
        // The click fills and shows the info panel from the location's fields. Move then loads its
        // sceneToLoad, LabScene, within 1.5 s.
        lab.GetComponent<Button>().onClick.Invoke();
        var panel = canvas.transform.Find("LocationInfoPanel");
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal("Laboratory", panel.Find("LocationName").GetComponent<TMP_Text>().text);
        Assert.Equal("Cold benches.", panel.Find("LocationDescription").GetComponent<TMP_Text>().text);
        Assert.NotNull(panel.Find("LocationImage").GetComponent<Image>().sprite);

        panel.Find("MoveButton").GetComponent<Button>().onClick.Invoke();
        Assert.True(EngineHost.RunUntil(() => SceneName == "LabScene", 1.5f));
    }

    [Fact]
    public void MapIsBlockedDuringStorySequencesAndThePauseMenu()
    {
        StoryScene.Build();
        var (map, canvas, ui, _) = Map();
        var hold = ScriptableObject.CreateInstance<Hold>();
        var sequence = ScriptableObject.CreateInstance<StorySequence>();
        sequence.eventList = new List<SSEvent> { hold };
        var player = new GameObject("Player").AddComponent<StorySequencePlayer>();
        player.sequence = sequence;
        EngineHost.Step();

        // While the sequence is held the toggle is refused; once Hold finishes, the toggle opens
        // the map.
        player.PlaySequence();
        map.ToggleEnviornmentSelectInput(Started);
        Assert.False(canvas.activeSelf);
        hold.OnEventFinished();
        map.ToggleEnviornmentSelectInput(Started);
        Assert.True(canvas.activeSelf);
        EngineHost.Run(0.3f);

        // While paused the toggle is ignored: after 0.3 s the map is still open and the
        // investigation UI still hidden.
        PauseMenuManager.instance.TogglePauseMenu();
        map.ToggleEnviornmentSelectInput(Started);
        EngineHost.Run(0.3f);
        Assert.True(canvas.activeSelf);
        Assert.Equal(0f, ui.alpha);
        PauseMenuManager.instance.TogglePauseMenu();
        EngineHost.Run(0.3f);

        // Closing restores the UI's alpha and disables map clicks at once; the canvas is
        // deactivated after its 0.3 s fade.
        map.ToggleEnviornmentSelectInput(Started);
        Assert.Equal(1f, ui.alpha);
        Assert.False(canvas.GetComponent<GraphicRaycaster>().enabled);
        EngineHost.Run(0.3f);
        Assert.False(canvas.activeSelf);
    }

    /// <summary>InvestgationLoader's scene iterations, in the order 3, 7, 1.</summary>
    static Array Iterations()
    {
        // ScenePrefab is looked up by name in the loader's assembly and filled by reflection. The
        // entries are left unsorted, so the loader's choice cannot depend on their order.
        var type = typeof(InvestgationLoader).Assembly.GetType("ScenePrefab");
        var progress = new[] { 3, 7, 1 };
        var array = Array.CreateInstance(type, progress.Length);
        for (int i = 0; i < progress.Length; i++)
        {
            object entry = Activator.CreateInstance(type);
            type.GetField("narrativeProgress").SetValue(entry, progress[i]);
            // Each prefab is named for its progress, so its instance is ProgressN(Clone).
            type.GetField("prefab").SetValue(entry, EngineHost.Prefab("Progress" + progress[i]));
            array.SetValue(entry, i);
        }
        return array;
    }

    /// <summary>
    /// With progress 5 the highest entry at or below it is 3. With 0 no entry qualifies and nothing
    /// spawns.
    /// </summary>
    [Theory]
    [InlineData(5, "Progress3(Clone)")]
    [InlineData(0, null)]
    public void InvestigationLoaderSpawnsTheHighestProgressAtOrBelowTheSavedOne(int progress, string spawned)
    {
        StoryScene.Build();
        // The loader spawns as soon as it is activated, with no frame run, so the progress and
        // sceneIterations must be in place first.
        SaveSystem.instance.Save("story_progress", progress);
        var obj = new GameObject("InvestigationLoader");
        obj.SetActive(false);
        EngineHost.Set(obj.AddComponent<InvestgationLoader>(), "sceneIterations", Iterations());
        obj.SetActive(true);

        // Only the expected instance exists; the other two do not.
        foreach (var name in new[] { "Progress1(Clone)", "Progress3(Clone)", "Progress7(Clone)" })
        {
            Assert.Equal(name == spawned, GameObject.Find(name) != null);
        }
    }
}
