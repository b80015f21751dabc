/*
 * Checks the splash sequence and the title menu by building each scene by hand and advancing time.
 * BuildSplash gives each logo its own CanvasGroup under a SplashScreenManager with 0.5 s fades and
 * a 1 s hold. The splash tests follow the logos in turn through their alphas, and the final load
 * of TitleScreen through the active scene name. BuildTitle wires a TitleScreenButtonManager's
 * private fields to buttons and panels it makes, and collects them in Title for the tests to
 * click.
 */
using Spashscreen;
using TitleScreen;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 17 and 18: the splash screen and the title screen.</summary>
public class SplashTitleTests : EngineTest
{
    static GameObject Child(GameObject parent, string name, bool active = true)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        go.SetActive(active);
        return go;
    }

    /// <summary>The splash scene: a manager whose children each hold one logo's CanvasGroup.</summary>
    static CanvasGroup[] BuildSplash(int logos)
    {
        // Built inactive so the timings and logo children are in place before the manager wakes.
        var root = new GameObject("SplashScreen");
        root.SetActive(false);
        var manager = root.AddComponent<SplashScreenManager>();
        manager.FadeInDuration = 0.5f;
        manager.SplashScreenDisplayTime = 1f;
        manager.FadeOutDuration = 0.5f;
        var groups = new CanvasGroup[logos];
        for (int i = 0; i < logos; i++)
        {
            groups[i] = Child(root, "Logo" + i).AddComponent<CanvasGroup>();
        }
        root.SetActive(true);
        return groups;
    }

    static string Scene => SceneManager.GetActiveScene().name;

    [Fact]
    public void SplashFadesEachLogoInHoldsItThenLoadsTitleScreen()
    {
        var logos = BuildSplash(2);

        // At 0.25 s the first logo is halfway into its 0.5 s fade-in and the second is untouched.
        EngineHost.Run(0.25f);
        Assert.InRange(logos[0].alpha, 0.01f, 0.99f);
        Assert.Equal(0f, logos[1].alpha);
        // Fade-in 0.5 s, then the logo stays shown for SplashScreenDisplayTime before fading out.
        EngineHost.Run(1f);
        Assert.Equal(1f, logos[0].alpha, 3);
        // The fade-out runs from 1.5 to 2 s. At 2.25 s the first logo is gone and the second is
        // fading in, while the scene is still Story.
        EngineHost.Run(1f);
        Assert.Equal(0f, logos[0].alpha, 3);
        Assert.InRange(logos[1].alpha, 0.01f, 1f);
        Assert.Equal("Story", Scene);
        // The second logo's 2 s cycle ends around 4 s, within the 2.5 s allowed, and then
        // TitleScreen loads.
        Assert.True(EngineHost.RunUntil(() => Scene == "TitleScreen", 2.5f));
        Assert.Equal(0f, logos[1].alpha, 3);
    }

    [Fact]
    public void KeyAndEitherMouseButtonSkipToTheNextLogoThenTheTitle()
    {
        var logos = BuildSplash(3);
        // At 0.6 s the first logo is fully shown.
        EngineHost.Run(0.6f);

        // Space skips the current logo: within 0.2 s it is at 0 and the next one is fading in. The
        // right mouse button does the same.
        Tap(KeyCode.Space);
        EngineHost.Run(0.2f);
        Assert.Equal(0f, logos[0].alpha, 3);
        Assert.InRange(logos[1].alpha, 0.01f, 1f);

        Tap(KeyCode.Mouse1);
        EngineHost.Run(0.2f);
        Assert.Equal(0f, logos[1].alpha, 3);
        Assert.InRange(logos[2].alpha, 0.01f, 1f);

        // On a machine with no keyboard, the mouse still skips.
        var keyboard = typeof(UnityEngine.InputSystem.Keyboard).GetProperty("current");
        // Keyboard.current is cleared by reflection and the left button is pressed; skipping from
        // the last logo loads TitleScreen after one frame.
        var attached = keyboard.GetValue(null);
        keyboard.SetValue(null, null);
        EngineHost.Press(KeyCode.Mouse0);
        EngineHost.Step();
        // The keyboard is put back before asserting, so a failure cannot leave it cleared for
        // later tests.
        keyboard.SetValue(null, attached);
        Assert.Equal("TitleScreen", Scene);
    }

    class Title
    {
        public TitleScreenButtonManager manager;
        public Button start, options, controls, credits, quit, returnButton, quitYes;
        public GameObject container, optionsPanel, controlsPanel, cda;
        public RectTransform background;
    }

    /// <summary>
    /// Each button gets a CanvasGroup, which the manager fades; a listener is added only when one
    /// is passed.
    /// </summary>
    static Button AddButton(GameObject parent, string name, UnityAction onClick = null)
    {
        var go = Child(parent, name);
        go.AddComponent<CanvasGroup>();
        var button = go.AddComponent<Button>();
        if (onClick != null)
        {
            EngineHost.Listen(button.onClick, onClick);
        }
        return button;
    }

    /// <summary>The title scene: buttons in a container, the options and controls panels with a Return button,
    /// the quit confirmation and the wobbling background.</summary>
    static Title BuildTitle()
    {
        var t = new Title();
        var bg = new GameObject("Background");
        bg.SetActive(false);
        // The background starts at (5, 5, 0) with WobbleScaling 10; the wobble test measures its
        // drift from that point.
        t.background = bg.AddComponent<RectTransform>();
        t.background.position = new Vector3(5, 5, 0);
        bg.AddComponent<TitleScreenBackground>().WobbleScaling = 10;
        bg.SetActive(true);

        var root = new GameObject("TitleCanvas");
        root.SetActive(false);
        var m = t.manager = root.AddComponent<TitleScreenButtonManager>();
        m.MainMenuSceneName = "MainMenu";
        m.CreditsSceneName = "CreditsScene";
        t.container = Child(root, "Buttons");
        t.optionsPanel = Child(root, "Options", false);
        t.controlsPanel = Child(root, "Controls", false);
        // cdaPanel is left active here, and the manager hides it on start-up, as the first title
        // test checks.
        t.cda = m.cdaPanel = Child(root, "QuitConfirmation");
        // Only Return and Yes get listeners here. The five menu buttons get none, yet clicking
        // them works in the tests, so the manager adds those listeners itself.
        t.returnButton = AddButton(root, "Return", m.ReturnButtonSelect);
        t.quitYes = AddButton(t.cda, "Yes", m.QuitGame);
        // Private fields are set by name, spelled as the manager spells them.
        EngineHost.Set(m, "ButtonsConatiner", t.container.AddComponent<RectTransform>());
        EngineHost.Set(m, "optionsPanel", t.optionsPanel);
        EngineHost.Set(m, "controlsPanel", t.controlsPanel);
        EngineHost.Set(m, "StartButton", t.start = AddButton(t.container, "Start"));
        EngineHost.Set(m, "OptionsButton", t.options = AddButton(t.container, "Options"));
        EngineHost.Set(m, "ControlsButtons", t.controls = AddButton(t.container, "Controls"));
        EngineHost.Set(m, "CreditsButton", t.credits = AddButton(t.container, "Credits"));
        EngineHost.Set(m, "QuitButton", t.quit = AddButton(t.container, "Quit"));
        root.SetActive(true);
        return t;
    }

    [Fact]
    public void TitleFadesButtonsInWobblesAndStartOrCreditsLoadTheirScenes()
    {
        Title t = null;
        // Registered so the second LoadScene rebuilds the title and rebinds t to the fresh
        // objects.
        EngineHost.RegisterScene("TitleScreen", () => t = BuildTitle());
        EngineHost.LoadScene("TitleScreen");

        EngineHost.Step();
        Assert.False(t.cda.activeSelf);
        var first = t.start.GetComponent<CanvasGroup>();
        var last = t.quit.GetComponent<CanvasGroup>();
        // Buttons fade in one after another: at 0.6 s the first is mid-fade and the last not
        // started, and by 1.9 s all are shown.
        EngineHost.Run(0.6f);
        Assert.InRange(first.alpha, 0.01f, 0.99f);
        Assert.Equal(0f, last.alpha);
        EngineHost.Run(1.3f);
        Assert.Equal(1f, first.alpha);
        Assert.Equal(1f, last.alpha);

        // The background drifts within WobbleScaling / 10 of where it started.
        var offset = t.background.position - new Vector3(5, 5, 0);
        var before = t.background.position;
        EngineHost.Run(1f);
        Assert.NotEqual(before, t.background.position);
        // WobbleScaling 10 gives 1 unit per axis, so the offset's length can reach √2 ≈ 1.414. The
        // offset is taken before the extra second, and that second must still move the background.
        Assert.InRange(offset.magnitude, 0.001f, 1.415f);

        // Credits, and Start after reloading, each load their configured scene on the next frame.
        t.credits.onClick.Invoke();
        EngineHost.Step();
        Assert.Equal("CreditsScene", Scene);

        EngineHost.LoadScene("TitleScreen");
        EngineHost.Step();
        t.start.onClick.Invoke();
        EngineHost.Step();
        Assert.Equal("MainMenu", Scene);
    }

    [Fact]
    public void TitlePanelsSwapReturnComesBackAndQuitAsksFirst()
    {
        var t = BuildTitle();
        EngineHost.Step();

        // Options and Controls each hide the button container and show their panel; Return
        // reverses both.
        foreach (var (button, panel) in new[] { (t.options, t.optionsPanel), (t.controls, t.controlsPanel) })
        {
            button.onClick.Invoke();
            Assert.False(t.container.activeSelf);
            Assert.True(panel.activeSelf);
            t.returnButton.onClick.Invoke();
            Assert.True(t.container.activeSelf);
            Assert.False(panel.activeSelf);
        }

        // Quit only shows the confirmation over the still-visible buttons. Return closes it
        // without quitting, and Yes quits once.
        t.quit.onClick.Invoke();
        Assert.True(t.cda.activeSelf);
        Assert.True(t.container.activeSelf);
        Assert.Equal(0, EngineHost.QuitCalls);
        t.returnButton.onClick.Invoke();
        Assert.False(t.cda.activeSelf);

        t.quit.onClick.Invoke();
        t.quitYes.onClick.Invoke();
        Assert.Equal(1, EngineHost.QuitCalls);
    }
}
