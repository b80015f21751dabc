/*
 * Drives the pause menu and options components through EngineHost, which steps frames, advances
 * time and records quit calls, and checks what they visibly change. Each pause test rebuilds the
 * story scene, hides the pause canvas's sub panels as the scene holds them, calls menu methods
 * directly and advances time to follow fades, time scale and panel swaps. Each options test builds
 * an OptionsManager by hand on an inactive object, so its references are in place before it wakes.
 * The results are then read back from PlayerPrefs, Screen and the audio mixers.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 19 and 20: the pause menu and the options.</summary>
public class PauseOptionsTests : EngineTest
{
    /// <summary>
    /// Both fields are set by BuildStory and read by Panel, so a test that uses them must call
    /// BuildStory first.
    /// </summary>
    PauseMenuManager pause;
    GameObject canvas;

    /// <summary>
    /// Looks up a direct child of the pause canvas by name; a wrong name gives a null Transform and
    /// throws here instead of failing an assertion.
    /// </summary>
    GameObject Panel(string name) => canvas.transform.Find(name).gameObject;

    /// <summary>The story scene, with the pause menu's sub panels and confirmation hidden as the scene holds them.</summary>
    void BuildStory()
    {
        StoryScene.Build();
        pause = PauseMenuManager.instance;
        canvas = pause.transform.Find("PauseMenuCanvas").gameObject;
        foreach (var name in new[] { "controlsPanel", "optionsPanel", "destructiveAction" })
        {
            Panel(name).SetActive(false);
        }
        // One frame lets the scene's components run their start-up before the test acts on them.
        EngineHost.Step();
    }

    [Fact]
    public void PauseMenuFadesInStopsTimeAndFadesOutBeforeTimeResumes()
    {
        BuildStory();
        var raycaster = canvas.GetComponent<GraphicRaycaster>();
        var group = canvas.GetComponent<CanvasGroup>();
        bool? fired = null;
        // Keeps the last value the menu reports; it stays null if the event never fires, so
        // Assert.True(fired) fails both on a missing event and on false.
        ActionsManager.instance.pauseMenuActive += open => fired = open;

        // Opening takes effect at once: the canvas is shown, clicks are enabled, time stops and
        // the event reports true.
        pause.TogglePauseMenu();
        Assert.True(canvas.activeSelf);
        Assert.True(raycaster.enabled);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(fired);
        // The fade-in finishes within 0.3 s although time scale is 0, so it does not run on scaled
        // time.
        EngineHost.Run(0.3f);
        Assert.Equal(1f, group.alpha);

        // Closing cuts input and reports false at once, but time stays stopped during the fade:
        // still 0 after 0.1 s, back to 1 by 0.3 s when alpha reaches 0.
        pause.TogglePauseMenu();
        Assert.False(raycaster.enabled);
        Assert.False(fired);
        EngineHost.Run(0.1f);
        Assert.Equal(0f, Time.timeScale);
        EngineHost.Run(0.2f);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0f, group.alpha);
        // The canvas is deactivated only after the fade; RunUntil allows up to 1 s for that.
        Assert.True(EngineHost.RunUntil(() => !canvas.activeSelf, 1f));
        Assert.False(pause.isPauseMenuActive);
    }

    [Fact]
    public void ToggleIsIgnoredForQuarterSecondOfRealTime()
    {
        BuildStory();
        // The second toggle in the same instant is ignored, so the menu stays open. A toggle at
        // 0.2 s is still ignored and one at 0.3 s closes it, so the guard ends between those two
        // times.
        pause.TogglePauseMenu();
        pause.TogglePauseMenu();
        Assert.True(pause.isPauseMenuActive);
        EngineHost.Run(0.2f);
        pause.TogglePauseMenu();
        Assert.True(pause.isPauseMenuActive);
        EngineHost.Run(0.1f);
        pause.TogglePauseMenu();
        Assert.False(pause.isPauseMenuActive);
    }

    [Fact]
    public void PausePanelsReturnQuitConfirmationAndBackToTitle()
    {
        BuildStory();
        pause.TogglePauseMenu();
        var main = Panel("mainPanel");
        var options = Panel("optionsPanel");
        var controls = Panel("controlsPanel");

        // Options hides the main panel. Return from a sub panel brings back the main panel and
        // leaves the menu open.
        pause.OptionsButtonSelect();
        Assert.True(options.activeSelf);
        Assert.False(main.activeSelf);
        pause.ReturnButtonSelect();
        Assert.True(main.activeSelf);
        Assert.False(options.activeSelf);
        Assert.True(pause.isPauseMenuActive);

        // With the controls panel open, Quit shows the confirmation and hides the title, the sub
        // panels and the quit button. No restores the panel that was open before.
        pause.ControlsButtonSelect();
        pause.QuitButtonSelect();
        Assert.True(Panel("destructiveAction").activeSelf);
        foreach (var hidden in new[] { "titleTextObj", "controlsPanel", "storyModePanel", "quitButton" })
        {
            Assert.False(Panel(hidden).activeSelf);
        }
        pause.QuitNoSelect();
        Assert.False(Panel("destructiveAction").activeSelf);
        Assert.True(controls.activeSelf);
        Assert.True(Panel("quitButton").activeSelf);

        // Closing resets the panels once the fade is over, so the next opening shows the main panel.
        pause.QuitButtonSelect();
        // This waits out the toggle guard left by the opening near the start of the test; without
        // it the close that follows would be ignored.
        EngineHost.Run(0.3f);
        pause.TogglePauseMenu();
        EngineHost.Run(0.3f);
        Assert.True(main.activeSelf);
        Assert.False(controls.activeSelf);
        Assert.False(Panel("destructiveAction").activeSelf);
        Assert.True(Panel("titleTextObj").activeSelf);

        // Return on the main panel closes the menu.
        pause.TogglePauseMenu();
        // Each 0.3 s run clears the toggle guard and lets the fade settle before the next call.
        EngineHost.Run(0.3f);
        pause.ReturnButtonSelect();
        Assert.False(pause.isPauseMenuActive);

        EngineHost.Run(0.3f);
        pause.TogglePauseMenu();
        // QuitGame only registers as a counted quit call on the host.
        pause.QuitGame();
        Assert.Equal(1, EngineHost.QuitCalls);
        // Leaving for the title sets time scale back to 1 at once, because the open menu had
        // stopped it; the scene switch shows after one frame.
        pause.ReturnToMainMenu();
        Assert.Equal(1f, Time.timeScale);
        EngineHost.Step();
        Assert.Equal("TitleScreen", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void DialogueInputIsIgnoredWhilePaused()
    {
        BuildStory();
        // The line starts typing during the 0.1 s run.
        DialogueSystem.instance.PlayDialogue("Nobody leaves this room.", "Ann");
        EngineHost.Run(0.1f);
        var controller = Object.FindFirstObjectByType<DialogueController>();
        var signifier = controller.transform.Find("DialogueBox/advanceSignifier").gameObject;
        var body = controller.transform.Find("DialogueBox/BodyText").GetComponent<TextMeshProUGUI>();

        pause.TogglePauseMenu();
        // Progress input sent while paused has no effect: after 0.5 s the advance marker is still
        // hidden and the body still holds the colour tag the assertion looks for, so the line was
        // not completed.
        DialogueSystem.instance.ProgressDialogue(Started);
        EngineHost.Run(0.5f);
        Assert.False(signifier.activeSelf);
        Assert.Contains("<color=#00000000>", body.text);

        // After closing and the 0.3 s fade, the same input completes the line and shows the
        // advance marker.
        pause.TogglePauseMenu();
        EngineHost.Run(0.3f);
        DialogueSystem.instance.ProgressDialogue(Started);
        Assert.True(signifier.activeSelf);
    }

    /// <summary>
    /// Builds the options object inactive, so the dropdown, its caption and the toggle are all
    /// assigned before OptionsManager wakes on activation. m_CaptionText is the dropdown's caption
    /// field, set so the selected entry's text appears on Label.
    /// </summary>
    static OptionsManager BuildOptions(out TMP_Dropdown dropdown, out TextMeshProUGUI caption, out Toggle toggle)
    {
        var go = new GameObject("Options");
        go.SetActive(false);
        var options = go.AddComponent<OptionsManager>();
        dropdown = StoryScene.Child<TMP_Dropdown>(go, "Resolution");
        caption = StoryScene.Child<TextMeshProUGUI>(dropdown.gameObject, "Label");
        EngineHost.Set(dropdown, "m_CaptionText", caption);
        options.resolutionDropdown = dropdown;
        options.storyModeToggle = toggle = StoryScene.Child<Toggle>(go, "StoryMode");
        go.SetActive(true);
        return options;
    }

    [Fact]
    public void OptionsListDistinctResolutionsSelectCurrentAndApplyChoices()
    {
        // The host reports four modes, one of them a duplicate of 1280 x 720.
        EngineHost.Resolutions = new[]
        {
            new Resolution { width = 1280, height = 720 },
            new Resolution { width = 1920, height = 1080 },
            new Resolution { width = 1280, height = 720 },
            new Resolution { width = 2560, height = 1440 }
        };
        // The options read this when they wake, so it must be set before BuildOptions; the toggle
        // reflects it at once.
        PlayerPrefs.SetInt("StoryMode", 1);
        var options = BuildOptions(out var dropdown, out var caption, out var toggle);
        Assert.True(toggle.isOn);
        EngineHost.Step();

        // The duplicate is dropped and first-seen order is kept. Index 1, 1920 x 1080, is
        // preselected and its text appears on the caption.
        Assert.Equal(new[] { "1280 x 720", "1920 x 1080", "2560 x 1440" }, dropdown.options.Select(o => o.text));
        Assert.Equal(1, dropdown.value);
        Assert.Equal("1920 x 1080", caption.text);

        // A new value applies that resolution on the next frame with the current full-screen flag.
        // After SetFullScreen(false), index 0 applies 1280 x 720 windowed.
        dropdown.value = 2;
        EngineHost.Step();
        Assert.Equal((2560, 1440, true), (Screen.width, Screen.height, Screen.fullScreen));
        options.SetFullScreen(false);
        dropdown.value = 0;
        EngineHost.Step();
        Assert.Equal((1280, 720, false), (Screen.width, Screen.height, Screen.fullScreen));

        options.SetStoryMode(false);
        // The -1 fallback shows that the key was written as 0 and is not just absent.
        Assert.Equal(0, PlayerPrefs.GetInt("StoryMode", -1));
    }

    [Fact]
    public void StoryModeSetInOptionsKeepsHealthOnDamage()
    {
        StoryScene.Build();
        // CombatManager is set up while inactive, so timeLeft and its battle music are in place
        // before it wakes.
        var combat = new GameObject("CombatManager");
        combat.SetActive(false);
        combat.AddComponent<CombatManager>().timeLeft = 100;
        EngineHost.Set(combat.GetComponent<CombatManager>(), "battleMusic", Clip("battle"));
        combat.SetActive(true);
        var player = StoryScene.Add<HealthComponent>("Player");
        var options = BuildOptions(out _, out _, out _);
        EngineHost.Step();

        // In story mode TakeDamage still returns true, but health stays at 3.
        options.SetStoryMode(true);
        Assert.True(player.TakeDamage(1));
        Assert.Equal(3, player.GetHealth());

        // The 2.1 s wait lets the first hit's invulnerability run out, so the second hit counts
        // and health drops from 3 to 2.
        EngineHost.Run(2.1f);
        options.SetStoryMode(false);
        Assert.True(player.TakeDamage(1));
        Assert.Equal(2, player.GetHealth());
    }

    /// <summary>
    /// Puts a slider child named Slider under a new object with the given name; that parent name is
    /// the only thing telling the SFX and BGM sliders apart.
    /// </summary>
    static Slider VolumeSlider(string parent)
    {
        var slider = StoryScene.Child<Slider>(new GameObject(parent), "Slider");
        slider.gameObject.AddComponent<VolumeSlider>();
        return slider;
    }

    /// <summary>
    /// Reads an exposed mixer parameter and fails the test if the mixer has none of that name.
    /// </summary>
    static float Mixer(UnityEngine.Audio.AudioMixerGroup group, string name)
    {
        Assert.True(group.audioMixer.GetFloat(name, out float value));
        return value;
    }

    [Fact]
    public void VolumeSlidersSetDecibelsSaveAndAreRestoredOnTheNextLoad()
    {
        Slider sfx = null, bgm = null;
        // Registering a builder makes the second LoadScene rebuild the scene with fresh sliders
        // and rebind sfx and bgm to them.
        EngineHost.RegisterScene("Story", () =>
        {
            StoryScene.Build();
            sfx = VolumeSlider("SFXVolume");
            bgm = VolumeSlider("BGMVolume");
        });
        EngineHost.LoadScene("Story");
        EngineHost.Step();
        // Nothing saved yet: the manager's own sliders (at 0) give the floor of -80 dB.
        Assert.Equal(-80f, Mixer(AudioManager.instance.BGMMixer, "VolumeBGM"), 3);

        // Each value reaches its mixer in decibels: 20 × log10(0.5) ≈ -6.0206 and 20 × log10(0.1)
        // = -20. The raw slider value is what PlayerPrefs stores.
        sfx.value = 0.5f;
        sfx.GetComponent<VolumeSlider>().SetVolume();
        bgm.value = 0.1f;
        bgm.GetComponent<VolumeSlider>().SetVolume();
        Assert.Equal(-6.0206f, Mixer(AudioManager.instance.SFXMixer, "VolumeSFX"), 3);
        Assert.Equal(-20f, Mixer(AudioManager.instance.BGMMixer, "VolumeBGM"), 3);
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("VolumeSFX"));

        // Just after the reload the new slider is still 0. The saved values are applied on the
        // first frame, which restores both sliders and both mixers.
        EngineHost.LoadScene("Story");
        Assert.Equal(0f, sfx.value);
        EngineHost.Step();
        Assert.Equal(0.5f, sfx.value);
        Assert.Equal(0.1f, bgm.value);
        Assert.Equal(-6.0206f, Mixer(AudioManager.instance.SFXMixer, "VolumeSFX"), 3);
        Assert.Equal(-20f, Mixer(AudioManager.instance.BGMMixer, "VolumeBGM"), 3);
    }
}
