/*
 * Builds a combat scene out of the game's own components so tests can run a fight without a scene
 * file. Register gives Build to EngineHost under a scene name. Begin registers that builder, loads
 * the scene and sets the manager's phase before the next Step, then dismisses the tutorial and
 * sends the start input. Build runs the story setup first, then the manager and CombatStart, the
 * player, the enemy (which is given the player), the UI and the revolver timer. Objects whose
 * fields are set stay inactive until those fields are in place. Phase makes phase assets and Hit
 * makes simulated bullet contacts for the tests.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

/// <summary>
/// Builds the combat scene from the game's own classes, as Unity reads it from the scene file: the story systems
/// and camera (StoryScene), CombatManager, CombatStart with its tutorial window prefab, the player, the enemy,
/// CombatUI with the HealthContainer and its hearts, and the RevolverTimer.
/// </summary>
public static class CombatScene
{
    /// <summary>Registers the builder of the combat scene named sceneName; standoffPrefab is CombatManager's
    /// standoff controller (an empty prefab when not given).</summary>
    public static void Register(string sceneName, GameObject standoffPrefab = null)
    {
        // The builder is a closure, so the same standoffPrefab is used whenever EngineHost invokes
        // it for this name.
        EngineHost.RegisterScene(sceneName, () => Build(standoffPrefab));
    }

    /// <summary>Loads the registered combat scene as GameManager does, with the phase set before Start, then
    /// closes the tutorial if shown and gives the start input.</summary>
    public static void Begin(CombatPhase phase, GameObject standoffPrefab = null)
    {
        Register("Combat", standoffPrefab);
        EngineHost.LoadScene("Combat");
        // Set between LoadScene and the first Step, because the manager reads its phase when it
        // starts and the load alone has not run Start yet.
        CombatManager.instance.currentPhase = phase;
        EngineHost.Step();
        // The tutorial window shows on the first combat of a run only.
        Object.FindFirstObjectByType<TutorialMenu>()?.CloseTutorialMenu();
        // The start input is sent as a Performed action context; the following Step lets the phase
        // begin.
        Object.FindFirstObjectByType<CombatStart>().StartCombatPhase(EngineHost.Context(InputActionPhase.Performed));
        EngineHost.Step();
    }

    /// <summary>A bullet of the enemy's prefab, tagged for its side, touching target as the physics reports it.</summary>
    public static GameObject Hit(GameObject target, string tag = "EnemyBullet")
    {
        // Copies the enemy emitter's own bullet prefab, so the hit carries the same components as
        // a real enemy shot.
        var bullet = Object.Instantiate(EnemyController.Instance.GetComponent<BulletEmitter>().bulletPrefab);
        bullet.tag = tag;
        // The trigger message is delivered directly rather than through physics, so no overlap or
        // movement is needed. The bullet is returned so a caller can later check whether the hit
        // consumed it.
        EngineHost.Send(bullet, "OnTriggerEnter2D", target.GetComponent<Collider2D>());
        return bullet;
    }



    /// <summary>A phase of the given length with one bullet slot per bullet name and empty attack pools.</summary>
    public static CombatPhase Phase(float lengthSeconds = 20, int bullets = 4, CombatPhase nextPhase = null)
    {
        var phase = ScriptableObject.CreateInstance<CombatPhase>();
        phase.lengthSeconds = lengthSeconds;
        // One slot per bullet; for example, bullets = 2 gives items named clue0 and clue1.
        phase.availableBullets = new InventoryItem[bullets];
        for (int i = 0; i < bullets; i++)
        {
            var item = ScriptableObject.CreateInstance<InventoryItem>();
            item.internalName = item.displayName = "clue" + i;
            phase.availableBullets[i] = item;
        }
        // Both lists are written through EngineHost.Set as empty arrays, so the phase holds empty
        // arrays rather than unset fields.
        EngineHost.Set(phase, "correctBullets", new bulletEvent[0]);
        EngineHost.Set(phase, "wrongBulletOverrides", new bulletEvent[0]);
        phase.enemyAttackPool = new List<EnemyController.WeightedAttack>();
        phase.enemyThemedAttackPool = new List<EnemyController.WeightedAttack>();
        // CombatTests chains phases this way, and its run returns to the story after the last
        // phase, whose nextPhase is null.
        phase.nextPhase = nextPhase;
        return phase;
    }

    public static void Build(GameObject standoffPrefab = null)
    {
        // The story systems and camera go in first, as in the scene file, before any combat object
        // exists.
        StoryScene.Build();

        var managerObj = new GameObject("CombatManager");
        // The object is kept inactive while serialized fields are set, so the manager's Awake runs
        // with them already present once it is activated.
        managerObj.SetActive(false);
        var manager = managerObj.AddComponent<CombatManager>();
        // The ?? falls back to an empty prefab named StandoffController when the caller passes
        // none.
        EngineHost.Set(manager, "standoffControllerPrefab", standoffPrefab ?? EngineHost.Prefab("StandoffController"));
        EngineHost.Set(manager, "battleMusic", EngineTest.Clip("battle"));
        managerObj.SetActive(true);

        var startObj = new GameObject("CombatStart");
        startObj.SetActive(false);
        var start = startObj.AddComponent<CombatStart>();
        var tutorial = EngineHost.Prefab("TutorialWindow", go => go.AddComponent<TutorialMenu>());
        // CombatStart's field takes the TutorialMenu component on the prefab, not the prefab
        // object itself.
        EngineHost.Set(start, "TutorialWindow", tutorial.GetComponent<TutorialMenu>());
        startObj.SetActive(true);

        // The player is built before the enemy because BuildEnemy hands the player object to
        // EnemyShooting.
        var player = BuildPlayer();
        BuildEnemy(player);
        BuildCombatUI();
        BuildRevolverTimer();
    }

    static GameObject BuildPlayer()
    {
        // The Player tag is how FindWithTag locates this object in the tests.
        var player = new GameObject("Player") { tag = "Player" };
        player.SetActive(false);
        var sprite = new GameObject("Sprite");
        sprite.transform.SetParent(player.transform);
        sprite.AddComponent<SpriteRenderer>().sprite = EngineTest.Sprite();
        var trail = new GameObject("Trail");
        trail.transform.SetParent(player.transform);
        trail.AddComponent<TrailRenderer>().emitting = false;
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<BoxCollider2D>();
        player.AddComponent<HealthComponent>();
        player.AddComponent<PlayerMovement>();
        // Set is used here and below for fields the tests cannot assign directly.
        EngineHost.Set(player.AddComponent<PlayerDash>(), "sfxDash", EngineTest.Clip("dash"));
        player.AddComponent<PlayerInput>();
        // The player bullet prefab is set up through the callback with a rigidbody, collider and
        // DamageCollider.
        player.AddComponent<PlayerShooting>().bullet = EngineHost.Prefab("PlayerBullet", go =>
        {
            go.AddComponent<Rigidbody2D>();
            go.AddComponent<BoxCollider2D>();
            go.AddComponent<DamageCollider>();
        });
        EngineHost.Set(player.AddComponent<PlayerManager>(), "playerHitSound", EngineTest.Clip("hit"));
        // The player at (0, -2) and the enemy at (0, 2) put the player straight below the enemy, 4
        // units away. EnemyTests' heading cases rely on this layout.
        player.transform.position = new Vector3(0, -2, 0);
        player.SetActive(true);
        return player;
    }

    static void BuildEnemy(GameObject player)
    {
        var enemy = new GameObject("Enemy") { tag = "Enemy" };
        enemy.SetActive(false);
        var emitter = enemy.AddComponent<BulletEmitter>();
        emitter.bulletPrefab = EngineHost.Prefab("EnemyBullet", go =>
        {
            go.AddComponent<SpriteRenderer>().sprite = EngineTest.Sprite(16, 16);
            go.AddComponent<BoxCollider2D>();
            go.AddComponent<Bullet>();
            go.AddComponent<DamageCollider>();
            go.AddComponent<LineRenderer>().enabled = false;
        });
        var shooting = enemy.AddComponent<EnemyShooting>();
        // EnemyShooting receives the same prefab object as the emitter, so both fire identical
        // bullets.
        EngineHost.Set(shooting, "bullet", emitter.bulletPrefab);
        EngineHost.Set(shooting, "player", player);
        enemy.AddComponent<EnemyMovement>();
        enemy.AddComponent<EnemyController>();
        enemy.transform.position = new Vector3(0, 2, 0);
        enemy.SetActive(true);
    }

    static void BuildCombatUI()
    {
        var ui = new GameObject("CombatUI");
        ui.AddComponent<Canvas>();
        ui.AddComponent<CanvasGroup>();
        ui.AddComponent<CombatUIController>();
        var hearts = new GameObject("HealthContainer");
        hearts.transform.SetParent(ui.transform);
        hearts.AddComponent<Animation>().clip = EngineHost.Clip(0.3f);
        // Three hearts, matching the player health of 3 that CombatTests checks after healing.
        for (int i = 0; i < 3; i++)
        {
            var heart = new GameObject("Heart" + i);
            heart.transform.SetParent(hearts.transform);
            heart.AddComponent<Image>();
            heart.AddComponent<Animation>().clip = EngineHost.Clip(0.5f);
            heart.AddComponent<CombatHeartUI>();
        }
        // HealthContainer is added only after its three heart children exist, so its hearts are
        // already there when the component initializes on the active object.
        hearts.AddComponent<HealthContainer>();
    }

    static void BuildRevolverTimer()
    {
        var canvas = new GameObject("RevolverCanvas");
        canvas.AddComponent<Canvas>();
        var timerObj = new GameObject("RevolverTimer");
        // The timer object stays inactive until all of RevolverTimer's references are assigned,
        // then is enabled.
        timerObj.SetActive(false);
        timerObj.transform.SetParent(canvas.transform);
        timerObj.AddComponent<RectTransform>();
        timerObj.AddComponent<CanvasGroup>();
        var queue = new GameObject("BulletQueue");
        queue.transform.SetParent(timerObj.transform);
        for (int i = 0; i < 6; i++)
        {
            var spot = new GameObject("Spot" + i);
            spot.transform.SetParent(queue.transform);
            // Six spots run along x from 200 to 400 in steps of 40 (200 + 40 * 5 = 400).
            spot.AddComponent<RectTransform>().anchoredPosition = new Vector2(200 + 40 * i, 0);
        }
        // The queue component is added after its spots exist.
        queue.AddComponent<RevolverTimerBulletQueue>();
        var anchors = new GameObject("BulletAnchors");
        anchors.transform.SetParent(timerObj.transform);
        var timer = timerObj.AddComponent<RevolverTimer>();
        timer.BulletAnchorsPrefab = EngineHost.Prefab("BulletAnchor", go => go.AddComponent<RectTransform>());
        timer.BulletAnchorsContainer = anchors.AddComponent<RectTransform>();
        // The configured prefab is returned, and GetComponent picks its BulletTimer because the
        // field is typed to the component.
        timer.BulletTimerPrefab = EngineHost.Prefab("BulletTimer", go =>
        {
            go.AddComponent<RectTransform>();
            go.AddComponent<CanvasGroup>();
            var progress = new GameObject("Progress");
            progress.transform.SetParent(go.transform);
            var bulletTimer = go.AddComponent<BulletTimer>();
            // The progress image is a child's Image, wired into the private ProgressImage field.
            EngineHost.Set(bulletTimer, "ProgressImage", progress.AddComponent<Image>());
        }).GetComponent<BulletTimer>();
        timerObj.SetActive(true);
    }
}
