/*
 * Drives the combat standoff end to end on a simulated engine host. Phase builds a one-second
 * phase with labelled bullets and marker-only sequences, StandoffPrefab assembles every object and
 * private serialized field the standoff components read, and EnterStandoff or NextStandoff wait
 * until a StandoffController exists. OpenMenu, Cycle, Selected and the other small helpers wrap
 * the private canSelect flag, the SelectionInput and ConfirmInput handlers, and the ClueSelection,
 * BossShield and RevolverTimer singletons. Each test advances simulated time, then checks the
 * shared marker log, the current phase and the shield, revolver and timer state. OpenMenu has to
 * come before the input calls, because the tests expect input to have no effect while the tutorial
 * window or the pause menu is up.
 */
using System.Collections.Generic;
using System.Linq;
using ClueSelection;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;
using Selection = ClueSelection.ClueSelection;

/// <summary>
/// The standoff (job 15): a combat phase runs out, CombatManager spawns the standoff prefab, the boss raises its
/// argument shield, the revolver shows the phase's bullets, and the chosen bullet ends or restarts the phase.
/// </summary>
public class StandoffTests : EngineTest
{
    /// <summary>A one-second phase whose bullets show as "Clue i" (internal name "cluei"), bullet 1 the right one.</summary>
    CombatPhase Phase(string shield, int bullets, CombatPhase next = null)
    {
        // The correct-bullet entry below indexes item 1, so callers pass at least two bullets, and
        // the loop assumes CombatScene.Phase created at least `bullets` of them.
        var phase = CombatScene.Phase(1, bullets, next);
        phase.argumentShield = shield;
        for (int i = 0; i < bullets; i++)
        {
            // The display name is what the revolver shows and what Selected returns, while the
            // description fills the description panel that a later test reads as "About 2".
            phase.availableBullets[i].displayName = "Clue " + i;
            phase.availableBullets[i].description = "About " + i;
        }
        // correctBullets and onWrongSequence are private, so they are set by reflection. Each
        // sequence only logs a marker, which lets a test tell which branch ran. Bullet 1 is the
        // only right bullet, so any other bullet falls back to "wrong" unless an override is
        // added.
        EngineHost.Set(phase, "correctBullets", new[] { new bulletEvent { item = phase.availableBullets[1], sequence = Sequence(Marker("right")) } });
        EngineHost.Set(phase, "onWrongSequence", Sequence(Marker("wrong")));
        // This marker is logged before any bullet is chosen, so every expected log in these tests
        // begins with "pre".
        phase.preStandoffSequence = Sequence(Marker("pre"));
        return phase;
    }

    /// <summary>
    /// Adding a RectTransform replaces the object's plain Transform. It happens before SetParent,
    /// so the parenting and the position apply to the rect transform.
    /// </summary>
    static GameObject Node(GameObject parent, string name, Vector3 position = default, bool rect = false)
    {
        var go = new GameObject(name);
        if (rect)
        {
            go.AddComponent<RectTransform>();
        }
        go.transform.SetParent(parent.transform);
        // The position is set after parenting, so it is a world position. Unpositioned nodes sit
        // at the origin.
        go.transform.position = position;
        return go;
    }

    /// <summary>
    /// A prefab holding only a ParticleSystem, used for each particle reference the standoff needs.
    /// </summary>
    static ParticleSystem Particles(string name) => EngineHost.Prefab(name, go => go.AddComponent<ParticleSystem>()).GetComponent<ParticleSystem>();

    /// <summary>The standoff prefab: the shield and its sequence, the revolver menu, the bullet trail and path (the
    /// first pathPoints of four points), and (unless harness) StandoffController with its tutorial window.</summary>
    public static GameObject StandoffPrefab(bool harness = false, int pathPoints = 4) => EngineHost.Prefab("Standoff", root =>
    {
        // The player sits below at y = -3 and the enemy above at y = 3. The camera target is at y
        // = 2, and the shield below is placed on the enemy.
        var player = Node(root, "PlayerPosition", new Vector3(0, -3, 0));
        var enemy = Node(root, "EnemyPosition", new Vector3(0, 3, 0));
        var camera = Node(root, "CameraPosition", new Vector3(0, 2, 0));

        var shieldObj = Node(root, "BossShield", new Vector3(0, 3, 0));
        var shield = shieldObj.AddComponent<BossShield>();
        EngineHost.Set(shield, "shieldRenderer", shieldObj.AddComponent<SpriteRenderer>());
        EngineHost.Set(shield, "shieldMaterial", EngineHost.Material());
        EngineHost.Set(shield, "argumentText", StoryScene.Child<TextMeshProUGUI>(shieldObj, "Argument"));
        // BossShieldSequence reads its camera target from a private field named CameraPosition.
        EngineHost.Set(root.AddComponent<BossShieldSequence>(), "CameraPosition", camera.transform);

        var canvas = Node(root, "Canvas", rect: true);
        canvas.AddComponent<Canvas>();
        var revolverObj = Node(canvas, "ClueRevolver", rect: true);
        revolverObj.AddComponent<CanvasGroup>();
        revolverObj.AddComponent<ClueRevolver>().RevolverClickPrefab = Particles("RevolverClick");

        var menu = Node(canvas, "ClueSelection", rect: true);
        menu.AddComponent<CanvasGroup>();
        var selection = menu.AddComponent<Selection>();
        // The cylinder starts 300 units to the left. Both rotation curves ease from 0 to 1 over
        // one unit of time.
        selection.CylinderStartPosition = Node(canvas, "CylinderStart", new Vector3(-300, 0, 0), true).GetComponent<RectTransform>();
        selection.CylinderImageRotationCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
        selection.ClueBulletRotationCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
        selection.ClueAnchorsPrefab = EngineHost.Prefab("ClueAnchor", go => go.AddComponent<RectTransform>());
        selection.ClueAnchorContainer = Node(menu, "Anchors", rect: true).GetComponent<RectTransform>();
        selection.ClueBulletPrefab = EngineHost.Prefab("ClueBullet", go =>
        {
            go.AddComponent<RectTransform>();
            go.AddComponent<CanvasGroup>();
            go.AddComponent<ClueBullet>();
            StoryScene.Child<TextMeshProUGUI>(go, "Text");
        });
        selection.ClueBulletDescriptionCanvasGroup = Node(menu, "Description", rect: true).AddComponent<CanvasGroup>();
        // The description container and its CanvasGroup are the same object. The wrap test later
        // finds exactly one text under it.
        selection.ClueBulletDescriptionContainer = selection.ClueBulletDescriptionCanvasGroup.GetComponent<RectTransform>();
        selection.ClueBulletDescriptionPrefab = EngineHost.Prefab("DescriptionText", go =>
        {
            go.AddComponent<RectTransform>();
            go.AddComponent<CanvasGroup>();
            go.AddComponent<TextMeshProUGUI>();
        }).GetComponent<TextMeshProUGUI>();

        // The trail starts at the player position, which is where the shot is fired from.
        var trailObj = Node(root, "ClueBulletTrail", player.transform.position);
        trailObj.AddComponent<TrailRenderer>();
        Node(trailObj, "Sparks").AddComponent<ParticleSystem>();
        var trail = trailObj.AddComponent<ClueBulletTrail>();
        trail.TrailParticleSystem = Node(trailObj, "TrailParticles").AddComponent<ParticleSystem>();
        trail.ReflectionParticlePrefab = Particles("Reflection");
        trail.ImpactParticlePrefab = Particles("Impact");
        // Instances of the impact prefab carry this tag, so the wrong-bullet test can count
        // impacts with FindGameObjectsWithTag.
        trail.ImpactParticlePrefab.gameObject.tag = "Impact";
        var pathObj = Node(root, "ClueBulletPath");
        // Take keeps only the first pathPoints points. With pathPoints = 1 the path is just (0,
        // 2.5), the point in front of the boss, and the one-point test checks that a wrong bullet
        // still completes there.
        foreach (var p in new[] { new Vector3(0, 2.5f, 0), new Vector3(6, 0, 0), new Vector3(-6, -1, 0), new Vector3(0, -3, 0) }.Take(pathPoints))
        {
            Node(pathObj, "Point", p);
        }

        var manager = root.AddComponent<ClueSelectionManager>();
        // ClueSelectionManager's fields are private and are written by reflection in the loop
        // below, keyed by name. The single ricochet clip named "ricochet" is what the wrong-bullet
        // test later finds as "Audio: ricochet".
        var fields = new Dictionary<string, object>
        {
            ["CameraPosition"] = camera.transform, ["ClueBulletTrail"] = trail, ["ClueBulletPath"] = pathObj.AddComponent<ClueBulletPath>(),
            ["ClueRevolverMovePosition"] = Node(canvas, "RevolverOut", new Vector3(-600, 0, 0), true).GetComponent<RectTransform>(),
            ["PlayerPosition"] = player.transform, ["EnemyPosition"] = enemy.transform,
            ["DamageParticleSystem"] = Particles("Damage"), ["PlayerDamageParticleSystem"] = Particles("PlayerDamage"),
            ["PlayerMuzzleParticleSystem"] = Particles("Muzzle"), ["bulletRicochetSounds"] = new[] { Clip("ricochet") },
        };
        // Each of these sound fields gets a clip named after the field itself.
        foreach (var sound in new[] { "shieldUpSound", "gunfireSound", "shieldResistSound", "shieldPenetrate", "shieldReflectSound", "playerHitSound" })
        {
            fields[sound] = Clip(sound);
        }
        foreach (var field in fields)
        {
            EngineHost.Set(manager, field.Key, field.Value);
        }

        // The harness variant adds ClueSelectionTest in place of StandoffController and the
        // tutorial, then returns early. Only the keyboard test uses it.
        if (harness)
        {
            root.AddComponent<ClueSelectionTest>();
            return;
        }
        var controller = root.AddComponent<StandoffController>();
        EngineHost.Set(controller, "gunCycleSound", Clip("cycle"));
        EngineHost.Set(controller, "gunSelectSound", Clip("select"));
        EngineHost.Set(controller, "PlayerPosition", player.transform);
        EngineHost.Set(controller, "EnemyPosition", enemy.transform);
        // The tutorial window's Close button is wired to CloseTutorialMenu, and that is the button
        // OpenMenu clicks.
        EngineHost.Set(controller, "TutorialWindow", EngineHost.Prefab("StandoffTutorial", go =>
        {
            var window = go.AddComponent<TutorialMenu>();
            EngineHost.Listen(StoryScene.Child<Button>(go, "Close").onClick, new UnityAction(window.CloseTutorialMenu));
        }).GetComponent<TutorialMenu>());
    });

    /// <summary>The combat scene on the given phase, started as the player does, up to the standoff's spawn.</summary>
    StandoffController EnterStandoff(CombatPhase phase)
    {
        // The standoff prefab is only spawned once the one-second phase runs out, so the return
        // value comes from waiting in NextStandoff.
        CombatScene.Begin(phase, StandoffPrefab());
        return NextStandoff();
    }

    static StandoffController NextStandoff()
    {
        // This waits up to 5 simulated seconds for the spawn and fails the test if nothing
        // appears.
        Assert.True(EngineHost.RunUntil(() => Object.FindFirstObjectByType<StandoffController>() != null, 5));
        return Object.FindFirstObjectByType<StandoffController>();
    }

    /// <summary>
    /// Unity names instantiated prefabs with the "(Clone)" suffix.
    /// </summary>
    static GameObject Tutorial() => GameObject.Find("StandoffTutorial(Clone)");

    /// <summary>
    /// canSelect is private, so it is read by reflection.
    /// </summary>
    static bool CanSelect(StandoffController standoff) => EngineHost.Get<bool>(standoff, "canSelect");

    /// <summary>Waits for the revolver menu, closing the tutorial window of a first standoff.</summary>
    static void OpenMenu(StandoffController standoff)
    {
        // This waits for either the tutorial window, which appears on a first standoff, or a ready
        // menu. After clicking Close it asserts canSelect at once, so closing the tutorial has to
        // enable selection without further frames.
        Assert.True(EngineHost.RunUntil(() => Tutorial() != null || CanSelect(standoff), 20));
        Tutorial()?.GetComponentInChildren<Button>().onClick.Invoke();
        Assert.True(CanSelect(standoff));
    }

    /// <summary>
    /// This sends a Started input with vertical value y. In these tests, -1 moves from Clue 0 to
    /// Clue 1, and +1 from Clue 0 wraps to the last bullet.
    /// </summary>
    static void Cycle(StandoffController standoff, float y) => standoff.SelectionInput(EngineHost.Context(InputActionPhase.Started, new Vector2(0, y)));

    static string Selected => Selection.Instance.SelectedOption.ClueName;

    /// <summary>
    /// Texts of every ClueBullet under the menu, in hierarchy order, including empty chambers.
    /// </summary>
    static string[] BulletTexts() => Selection.Instance.GetComponentsInChildren<ClueBullet>().Select(b => b.ClueText.text).ToArray();

    static string ShieldText() => BossShield.Instance.GetComponentInChildren<TextMeshProUGUI>().text;

    static BulletTimer[] Timers() => RevolverTimer.Instance.GetComponentsInChildren<BulletTimer>();

    [Fact]
    public void RightBulletShattersTheShieldPlaysItsSequenceAndMovesToTheNextPhase()
    {
        // The first phase has three bullets and chains to a second phase with two bullets.
        var second = Phase("second", 2);
        var first = Phase("You have no proof!", 3, second);
        var standoff = EnterStandoff(first);
        var manager = CombatManager.instance;
        Assert.True(manager.inStandoff);
        // The shield sequence must start within 1 s and finish within 10 s.
        Assert.True(EngineHost.RunUntil(() => BossShieldSequence.Instance.IsAnimating, 1));
        Assert.True(EngineHost.RunUntil(() => !BossShieldSequence.Instance.IsAnimating, 10));
        // Recorded so the menu's opening delay after the shield can be measured.
        float shieldDone = Time.time;
        Assert.True(EngineHost.RunUntil(() => Selection.Instance.ActionList.Actions.Count != 0, 1)); // the menu opens
        Assert.InRange(Time.time - shieldDone, 0.2f, 0.3f); // after a 0.25 s hold
        var shield = BossShield.Instance;
        Assert.True(EngineHost.RunUntil(() => ShieldText() == "You have no proof!", 10));
        // Up to this point only the pre-standoff sequence has run.
        Assert.Equal(new[] { "pre" }, log);
        Assert.True(EngineHost.RunUntil(() => shield.GetComponent<SpriteRenderer>().color.a > 0.99f, 1));

        OpenMenu(standoff);
        // Three bullets fill six chambers as 0, 1 and the last one, with three empty chambers in
        // between.
        Assert.Equal(new[] { "Clue 0", "Clue 1", "", "", "", "Clue 2" }, BulletTexts());
        Assert.Equal(1, ClueRevolver.Instance.CanvasGroup.alpha, 3);
        Cycle(standoff, -1);
        Assert.Equal("Clue 1", Selected);
        // Clue 1 is the bullet marked right in Phase.
        standoff.ConfirmInput(Started);

        // A right bullet clears the argument text. The shield then grows past a scale of 1.5 while
        // fading to nearly transparent.
        Assert.True(EngineHost.RunUntil(() => ShieldText() == "", 10));
        Assert.Equal(new[] { "pre" }, log);
        Assert.True(EngineHost.RunUntil(() => shield.transform.localScale.x > 1.49f && shield.GetComponent<SpriteRenderer>().color.a < 0.01f, 1));
        // A Unity object converts to true while alive and false once destroyed, so this waits for
        // the standoff to remove itself.
        Assert.True(standoff);
        Assert.True(EngineHost.RunUntil(() => !standoff, 10));
        Assert.Equal(new[] { "pre", "right" }, log);
        // A right bullet advances to the chained phase and leaves standoff mode.
        Assert.Same(second, manager.currentPhase);
        Assert.False(manager.inStandoff);

        // RevolverTimer: one timer per bullet of the new phase, each filling for its half of the phase in turn.
        EngineHost.Step();
        var timers = Timers();
        Assert.Equal(2, timers.Length);
        EngineHost.Run(0.25f);
        Assert.InRange(timers[0].Progress, 0.4f, 0.6f);
        Assert.Equal(1, timers[1].Progress);
        EngineHost.Run(0.5f);
        Assert.Equal(1, timers[0].Progress);
        Assert.InRange(timers[1].Progress, 0.4f, 0.6f);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void WrongBulletReflectsPlaysTheWrongSequenceAndRestartsThePhase(bool overridden)
    {
        // The default selection is Clue 0, a wrong bullet. The overridden case gives that bullet
        // its own sequence instead of the generic one.
        var phase = Phase("shield", 3);
        if (overridden)
        {
            EngineHost.Set(phase, "wrongBulletOverrides", new[] { new bulletEvent { item = phase.availableBullets[0], sequence = Sequence(Marker("wrong 0")) } });
        }
        var standoff = EnterStandoff(phase);
        var manager = CombatManager.instance;
        OpenMenu(standoff);
        // The test waits for this material's _Curve float to reach 1 after a wrong shot.
        var curve = EngineHost.Get<Material>(BossShield.Instance, "shieldMaterial");
        standoff.ConfirmInput(Started);

        Assert.True(EngineHost.RunUntil(() => curve.GetFloat("_Curve") == 1, 15));
        Assert.True(EngineHost.RunUntil(() => GameObject.Find("Audio: ricochet") != null, 5));
        Assert.Equal(new[] { "pre" }, log);
        // The phase restarts only after the bullet has ricocheted and the standoff has destroyed
        // itself.
        Assert.True(EngineHost.RunUntil(() => !standoff, 15));
        Assert.Single(GameObject.FindGameObjectsWithTag("Impact")); // the bullet hits the player once
        Assert.Equal(new[] { "pre", overridden ? "wrong 0" : "wrong" }, log);
        // A wrong bullet keeps the same phase but leaves standoff mode. Its three timers come back
        // one frame later.
        Assert.Same(phase, manager.currentPhase);
        Assert.False(manager.inStandoff);
        EngineHost.Step();
        Assert.Equal(3, Timers().Length);

        // The next standoff of the restarted phase opens without the tutorial window.
        var next = NextStandoff();
        Assert.True(EngineHost.RunUntil(() => CanSelect(next), 20));
        Assert.Null(Tutorial());
    }

    [Fact]
    public void WrongBulletOnAOnePointPathStillRestartsThePhase()
    {
        CombatScene.Begin(Phase("shield", 3), StandoffPrefab(pathPoints: 1));
        var standoff = NextStandoff();
        OpenMenu(standoff);
        standoff.ConfirmInput(Started);
        // The longer 30 s limit allows for the full reflect-and-hit sequence on the short path.
        Assert.True(EngineHost.RunUntil(() => !standoff, 30));
        Assert.Equal(new[] { "pre", "wrong" }, log);
    }

    [Fact]
    public void InputWaitsForTheTutorialAndThePauseMenuAndCyclingWraps()
    {
        var phase = Phase("shield", 3);
        var standoff = EnterStandoff(phase);
        // While the tutorial is showing, the cycle and confirm below leave the selection on Clue 0
        // and the revolver still visible.
        Assert.True(EngineHost.RunUntil(() => Tutorial() != null, 20));
        Cycle(standoff, 1);
        standoff.ConfirmInput(Started);
        Assert.Equal("Clue 0", Selected);
        Assert.Equal(1, ClueRevolver.Instance.CanvasGroup.alpha, 3);

        Tutorial().GetComponentInChildren<Button>().onClick.Invoke();
        // After the tutorial closes, the pause menu blocks input the same way, and it is toggled
        // off again after 0.3 s.
        PauseMenuManager.instance.TogglePauseMenu();
        Cycle(standoff, 1);
        standoff.ConfirmInput(Started);
        Assert.Equal("Clue 0", Selected);
        EngineHost.Run(0.3f);
        PauseMenuManager.instance.TogglePauseMenu();

        // Down from the first bullet wraps to the last, up from the last wraps to the first.
        Cycle(standoff, 1);
        Assert.Equal("Clue 2", Selected);
        // After one second the description panel holds a single text, the selected bullet's
        // description.
        EngineHost.Run(1);
        var description = Selection.Instance.ClueBulletDescriptionContainer.GetComponentsInChildren<TextMeshProUGUI>();
        Assert.Equal("About 2", Assert.Single(description).text);
        Cycle(standoff, -1);
        Assert.Equal("Clue 0", Selected);

        // A bullet is right by its internal or its display name; a wrong one falls back to the generic sequence.
        Assert.True(phase.IsCorrect("clue1"));
        Assert.True(phase.IsCorrect("Clue 1"));
        Assert.False(phase.IsCorrect("clue0"));
        Assert.Same(phase.GetCorrectSequence("Clue 1"), phase.GetCorrectSequence("clue1"));
    }

    [Fact]
    public void KeyboardHarnessOpensCyclesAndFires()
    {
        // The harness brings its own clues. Space opens the menu, Down is tapped repeatedly until
        // the last bullet is selected, Up wraps back to the first, and Return fires. The Up tapped
        // after firing must leave the selection unchanged, and the right clue then grows the
        // shield.
        StoryScene.Build();
        Object.Instantiate(StandoffPrefab(harness: true));
        EngineHost.Step();
        Tap(KeyCode.Space);
        Assert.Equal(new[] { "Dirty Laundry", "Incorrect!", "", "", "", "Incorrect! 6" }, BulletTexts());
        Assert.True(EngineHost.RunUntil(() =>
        {
            Tap(KeyCode.DownArrow);
            return Selected == "Incorrect! 6";
        }, 5));
        Tap(KeyCode.UpArrow);
        Assert.Equal("Dirty Laundry", Selected);
        Tap(KeyCode.Return);
        Tap(KeyCode.UpArrow);
        Assert.Equal("Dirty Laundry", Selected);
        Assert.True(EngineHost.RunUntil(() => BossShield.Instance.transform.localScale.x > 1.49f, 15));
    }
}
