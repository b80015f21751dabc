/*
 * Tests enemy behaviour inside a scene built by CombatScene.Begin. Blast and Attack create attack
 * assets, and Bullets finds enemy shots by tag; the tests step time and check bullet counts,
 * headings and enemy positions. They cover attacks from the phase pool, weighted picks, each blast
 * type's angles, movement behaviours with interruption, and the extra shooter components. They
 * also cover themed attacks, whose spawned objects the Themed helper tags so they can be counted
 * after windup, attack and recovery.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static BulletEmitter;

public class EnemyTests : EngineTest
{
    static Blast Blast(BlastFunctions.BlastType type, int count = 1, float delay = 0.1f)
    {
        var blast = ScriptableObject.CreateInstance<Blast>();
        blast.blastType = type;
        blast.bulletCount = count;
        // Speed 4 is what the one-unit-per-quarter-second check in the first test relies on.
        blast.bulletSpeed = 4;
        blast.blastDelay = delay;
        blast.blastSound = Clip("blast");
        return blast;
    }

    /// <summary>
    /// The path parameters become the attack's movementPath list.
    /// </summary>
    static Attack Attack(Blast blast, float duration, EnemyMovement.MovementBehavior move = EnemyMovement.MovementBehavior.None, params Vector2[] path)
    {
        var attack = ScriptableObject.CreateInstance<Attack>();
        attack.blasts = new List<Blast> { blast };
        attack.duration = duration;
        attack.movementBehavior = move;
        attack.movementPath = path.ToList();
        return attack;
    }

    static GameObject[] Bullets() => GameObject.FindGameObjectsWithTag("EnemyBullet");

    [Fact]
    public void EnemyMovesAndFiresItsPhaseAttacksAtThePlayer()
    {
        var phase = CombatScene.Phase(30, 2);
        // A single attack of weight 1 that fires after a 0.25-second delay and moves the enemy to
        // (2, 2).
        phase.enemyAttackDelay = 0.25f;
        phase.enemyAttackPool.Add(new EnemyController.WeightedAttack
        {
            attack = Attack(Blast(BlastFunctions.BlastType.Single, 1, 0.2f), 0.3f, EnemyMovement.MovementBehavior.FixedPoint, new Vector2(2, 2)),
            weight = 1
        });
        CombatScene.Begin(phase);
        var enemy = EnemyController.Instance.transform;

        EngineHost.Run(0.25f);
        // Exactly one bullet exists 0.25 seconds in.
        var bullet = Assert.Single(Bullets()).transform;
        Vector3 from = bullet.position;
        EngineHost.Run(0.25f);
        Assert.Equal(new Vector3(2, 2, 0), enemy.position);
        // At speed 4, a further 0.25 seconds moves the bullet 4 × 0.25 = 1 unit.
        Assert.Equal(1f, Vector3.Distance(from, bullet.position), 1);
        // The bullet heads within one degree of the direction to the player.
        Assert.True(Vector2.Angle(bullet.position - from, PlayerManager.Instance.transform.position - from) < 1);
        EngineHost.Run(1f);
        Assert.True(Bullets().Length >= 2);
    }

    [Fact]
    public void WeightedPickFollowsTheWeights()
    {
        CombatScene.Begin(CombatScene.Phase(30, 2));
        var (a, b, none) = (ScriptableObject.CreateInstance<Attack>(), ScriptableObject.CreateInstance<Attack>(), ScriptableObject.CreateInstance<Attack>());
        var pool = new List<EnemyController.WeightedAttack> { new() { attack = a, weight = 1 }, new() { attack = none, weight = 0 }, new() { attack = b, weight = 3 } };
        // A fixed seed makes the 4000 draws repeatable.
        Random.InitState(7);
        var picks = Enumerable.Range(0, 4000).Select(_ => EnemyController.Instance.GetWeightedListRandom(pool)).ToList();
        // Weights 1 and 3 should give about three picks of b for each pick of a.
        Assert.InRange(picks.Count(p => p == b) / (float)picks.Count(p => p == a), 2.7f, 3.3f);
        Assert.DoesNotContain(picks, p => p == none || p == null);
        // A pool whose only weight is 0, and an empty pool, both give null.
        Assert.Null(EnemyController.Instance.GetWeightedListRandom(new List<EnemyController.WeightedAttack> { new() { attack = a, weight = 0 } }));
        Assert.Null(EnemyController.Instance.GetWeightedListRandom(new List<EnemyController.WeightedAttack>()));
    }

    /// <summary>The player is straight below the enemy; offsets are the bullets' headings from straight down,
    /// anticlockwise, in degrees.</summary>
    [Theory]
    [InlineData(BlastFunctions.BlastType.Single, 1, "0")]
    [InlineData(BlastFunctions.BlastType.Spread, 3, "0 10 350")]
    [InlineData(BlastFunctions.BlastType.CircularSpread, 7, "0 51.43 102.86 154.29 205.71 257.14 308.57")]
    [InlineData(BlastFunctions.BlastType.Perpendicular, 1, "90 270")]
    [InlineData(BlastFunctions.BlastType.Sniper, 1, "0")]
    [InlineData(BlastFunctions.BlastType.Custom, 1, "90")]
    public void EachBlastTypeFiresAtItsAngles(BlastFunctions.BlastType type, int count, string offsets)
    {
        CombatScene.Begin(CombatScene.Phase(30, 2));
        var blast = Blast(type, count);
        // Only the Custom case is shown to use this bullet list; the other types' expected angles
        // come from their own spread.
        blast.bullets = new List<BulletSpawnInfo> { new BulletSpawnInfo { aimType = BulletAimType.FixedAngle, angleDegrees = 90, bulletSpeed = 4, relativeOrigin = RelativeOrigin.RelativeToEmitter } };
        EnemyController.Instance.shooting.SetAttack(Attack(blast, 0.15f));
        // 0.12 seconds is past the 0.1 blast delay but before the 0.15-second attack ends.
        EngineHost.Run(0.12f);

        var bullets = Bullets();
        // Each heading is the signed angle from straight down, wrapped into 0 to 360 and rounded
        // to two decimals; for example -10 becomes 350.
        var actual = bullets.Select(b => Mathf.Round((Vector2.SignedAngle(Vector2.down, b.transform.right) + 360) % 360 * 100) / 100).OrderBy(x => x);
        Assert.Equal(offsets.Split(' ').Select(float.Parse).OrderBy(x => x), actual);
        if (type == BlastFunctions.BlastType.Sniper)
        {
            // A sniper bullet shows its line and holds still for at least 0.5 seconds, then by 1.1
            // seconds the line is off and the bullet has moved down toward the player.
            Vector3 held = bullets[0].transform.position;
            Assert.True(bullets[0].GetComponent<LineRenderer>().enabled);
            EngineHost.Run(0.5f);
            Assert.Equal(held, bullets[0].transform.position);
            EngineHost.Run(0.6f);
            Assert.False(bullets[0].GetComponent<LineRenderer>().enabled);
            Assert.True(bullets[0].transform.position.y < held.y - 0.1f);
        }
    }

    [Fact]
    public void MovementBehavioursReachTheirPointsAndStopWhenInterrupted()
    {
        CombatScene.Begin(CombatScene.Phase(30, 2));
        var movement = EnemyController.Instance.movement;
        var enemy = movement.transform;

        // A fixed point is reached within a 0.5-second move.
        movement.StartMovement(EnemyMovement.MovementBehavior.FixedPoint, new List<Vector2> { new Vector2(3, 1) }, 0.5f);
        EngineHost.Run(0.6f);
        Assert.Equal(new Vector3(3, 1, 0), enemy.position);
        Random.InitState(3);
        // With seed 3, a random point lands inside x -5 to 5 and y 1 to 4, away from the previous
        // spot.
        movement.StartMovement(EnemyMovement.MovementBehavior.RandomPoint, null, 0.5f);
        EngineHost.Run(0.6f);
        Assert.InRange(enemy.position.x, -5, 5);
        Assert.InRange(enemy.position.y, 1, 4);
        Assert.NotEqual(new Vector3(3, 1, 0), enemy.position);
        Vector3 before = enemy.position;
        // A spline with no path leaves the enemy where it was.
        movement.StartMovement(EnemyMovement.MovementBehavior.Spline, null, 0.5f);
        EngineHost.Run(0.6f);
        Assert.Equal(before, enemy.position);

        movement.StartMovement(EnemyMovement.MovementBehavior.Charge, null, 1f);
        EngineHost.Run(0.5f);
        // Interrupting halfway freezes the charge, and by then the enemy is over a unit closer to
        // the player.
        movement.InterruptMovement();
        Vector3 stopped = enemy.position;
        EngineHost.Run(0.6f);
        Assert.Equal(stopped, enemy.position);
        Assert.True(Vector3.Distance(stopped, PlayerManager.Instance.transform.position) < Vector3.Distance(before, PlayerManager.Instance.transform.position) - 1);

        // With no object tagged Player, a charge only reports it.
        PlayerManager.Instance.gameObject.tag = "Untagged";
        var other = new GameObject("Other").AddComponent<EnemyMovement>();
        other.StartMovement(EnemyMovement.MovementBehavior.Charge, null, 1f);
        // The failed charge leaves no move action and logs an error.
        Assert.Null(other.moveAction);
        Assert.Equal(LogType.Error, EngineHost.Logs.Last().type);
    }

    [Fact]
    public void ShootersSpiralsSubBulletsAndTheMvpEnemy()
    {
        CombatScene.Begin(CombatScene.Phase(30, 2));
        var emitter = EnemyController.Instance.GetComponent<BulletEmitter>();
        var plainBullet = EngineHost.Prefab("Plain", go => { go.tag = "Plain"; go.AddComponent<Rigidbody2D>(); });

        var shooter = new GameObject("Shooter");
        shooter.SetActive(false);
        var shootAt = shooter.AddComponent<SimpleShootAt>();
        // Fields are set while the shooter is inactive; the target sits at (3, 0, 0) on the +x
        // side.
        EngineHost.Set(shootAt, "secondsPerBullet", 0.5f);
        EngineHost.Set(shootAt, "bullet", plainBullet);
        EngineHost.Set(shootAt, "target", new GameObject("Target") { transform = { position = new Vector3(3, 0, 0) } }.transform);
        shooter.SetActive(true);
        var spiral = new GameObject("Spiral") { transform = { position = new Vector3(1, 1, 0) } };
        spiral.AddComponent<SpiralOutward>();
        // The sub-emitter prefab fires a 4-bullet CircularSpread 0.2 seconds after it spawns.
        emitter.subBulletEmitterPrefab = EngineHost.Prefab("SubEmitter", go =>
        {
            go.AddComponent<BulletEmitter>().bulletPrefab = emitter.bulletPrefab;
            var sub = go.AddComponent<SubBulletShooting>();
            sub.delay = 0.2f;
            sub.subBulletAttack = Attack(Blast(BlastFunctions.BlastType.CircularSpread, 4), 1);
        });
        emitter.SpawnBullets(new List<BulletSpawnInfo> { new BulletSpawnInfo { aimType = BulletAimType.FixedAngle, components = new List<BulletComponents> { BulletComponents.SubBulletEmitter } } });

        // Run slightly past 0.5 seconds so the shooter's first 0.5-second interval has surely
        // elapsed.
        EngineHost.Run(0.5f + 1 / 120f);
        var shot = Assert.Single(GameObject.FindGameObjectsWithTag("Plain")).GetComponent<Rigidbody2D>();
        // The shot travels toward the target along +x at speed 10.
        Assert.Equal(new Vector2(10, 0), shot.linearVelocity);
        // The spiral moves from (1, 1) to about (1, 2), within the comparer's 0.1 tolerance.
        Assert.Equal(new Vector3(1, 2, 0), spiral.transform.position, new Vector3Comparer());
        // Five enemy bullets: the bullet carrying the sub-emitter plus its four sub-bullets.
        Assert.Equal(5, Bullets().Length);

        var mvp = new GameObject("Mvp");
        mvp.AddComponent<EnemyMVP>();
        var hit = new GameObject("Hit") { tag = "bullet" };
        EngineHost.Send(mvp, "OnTriggerEnter2D", hit.AddComponent<BoxCollider2D>());
        EngineHost.Step();
        // Touching an object tagged "bullet" destroys both the MVP enemy and that object, so both
        // convert to false.
        Assert.False(mvp || hit);
    }

    class Vector3Comparer : IEqualityComparer<Vector3>
    {
        public bool Equals(Vector3 a, Vector3 b) => Vector3.Distance(a, b) < 0.1f;
        /// <summary>
        /// A constant hash code sends every comparison on to the distance check in Equals.
        /// </summary>
        public int GetHashCode(Vector3 v) => 0;
    }

    static ThemedAttackBase Themed(string type)
    {
        // Every prefab is tagged Themed, so Spawned can count whatever any attack creates.
        GameObject P(string n) => EngineHost.Prefab(n, go => { go.tag = "Themed"; go.AddComponent<SpriteRenderer>(); });
        var fields = new Dictionary<string, object>();
        ThemedAttackBase attack = type switch
        {
            "BossOrbit" => ScriptableObject.CreateInstance<BossOrbit>(),
            "BubblesAttack" => ScriptableObject.CreateInstance<BubblesAttack>(),
            "FangCharge" => ScriptableObject.CreateInstance<FangCharge>(),
            "NotesSpiral" => ScriptableObject.CreateInstance<NotesSpiral>(),
            "ParanoiaAttack" => ScriptableObject.CreateInstance<ParanoiaAttack>(),
            _ => ScriptableObject.CreateInstance<RagSpiral>(),
        };
        // One second each for windup, attack and recovery.
        attack.windupDuration = attack.attackDuration = attack.recoveryDuration = 1;
        foreach (var (name, value) in new (string, object)[]
        {
            ("orbitSound", null), ("shadowPrefab", P("Shadow")), ("mainProjectilePrefab", P("Main")), ("bubblePrefab", P("Bubble")),
            ("maxProjectileSpawnCount", 1), ("initialSpawnTimer", 0.25f), ("bubbleSpawnCooldown", 10f), ("bubbleLingerTimer", 10f),
            ("bubbleSound", null), ("windupSound", null), ("attackSound", null), ("chargeSignifier", P("Signifier")), ("fangsPrefab", P("Fangs")),
            ("notePrefab", P("Note")), ("numNotes", 4), ("noteSprites", new[] { Sprite() }), ("warningSignifier", P("Warning")),
            ("paranoiaEyePrefab", P("Eye")), ("timeBetweenEyes", 0.1f), ("ragPrefab", P("Rag")), ("timeBetweenRags", 0.1f),
        })
        {
            // Only fields the concrete attack type has are set; a null value is replaced by a clip
            // named after the field.
            if (attack.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) != null)
            {
                EngineHost.Set(attack, name, value ?? Clip(name));
            }
        }
        return attack;
    }

    static int Spawned() => GameObject.FindGameObjectsWithTag("Themed").Length;

    /// <summary>Counts of the attack's spawned objects late in windup, attack and recovery.</summary>
    [Theory]
    [InlineData("BossOrbit", 0, 0, 0)]
    [InlineData("BubblesAttack", 0, 3, 3)]
    [InlineData("FangCharge", 1, 1, 0)]
    [InlineData("NotesSpiral", 4, 16, 16)]
    [InlineData("ParanoiaAttack", 5, 5, 0)]
    [InlineData("RagSpiral", 3, 3, 0)]
    public void ThemedAttackRunsWindupAttackRecoveryThenIdleAndInterruptClearsIt(string type, int windup, int attacking, int recovery)
    {
        var attack = Themed(type);
        var phase = CombatScene.Phase(30, 2);
        phase.enemyFirstThemedAttack = attack;
        CombatScene.Begin(phase);
        var states = new List<ThemedAttackBase.ThemedAttackState>();
        var counts = new List<int>();
        // Samples at 0.85, 1.85 and 2.85 seconds fall late in windup, attack and recovery, and
        // 3.15 seconds is idle.
        foreach (float seconds in new[] { 0.85f, 1f, 1f })
        {
            EngineHost.Run(seconds);
            states.Add(attack.GetCurrentState());
            counts.Add(Spawned());
            if (type == "BossOrbit" && states.Count == 2)
            {
                // During the attack stage BossOrbit keeps the enemy 5 units from the player, to
                // two decimals.
                Assert.Equal(5f, Vector3.Distance(EnemyController.Instance.transform.position, PlayerManager.Instance.transform.position), 2);
            }
        }
        EngineHost.Run(0.3f);
        states.Add(attack.GetCurrentState());
        Assert.Equal(new[] { ThemedAttackBase.ThemedAttackState.Windup, ThemedAttackBase.ThemedAttackState.Attack, ThemedAttackBase.ThemedAttackState.Recovery, ThemedAttackBase.ThemedAttackState.Idle }, states);
        Assert.Equal(new[] { windup, attacking, recovery }, counts);

        // A second run reaches the attack stage at 1.85 seconds; turning the enemy off then clears
        // every spawned object and stops the enemy moving.
        CombatScene.Begin(phase);
        EngineHost.Run(1.85f);
        Assert.Equal(ThemedAttackBase.ThemedAttackState.Attack, attack.GetCurrentState());
        Vector3 enemy = EnemyController.Instance.transform.position;
        EnemyController.Instance.ToggleEnemy(false);
        EngineHost.Run(0.5f);
        Assert.Equal(0, Spawned());
        Assert.Equal(enemy, EnemyController.Instance.transform.position);
    }
}
