/*
 * Runs a staged ranged attack that works in three steps. During the attack phase it places shadow
 * telegraphs at random points inside a world-space rectangle, up to a set count. Each telegraph
 * waits a delay, then fires a straight-moving main projectile toward the player. Each main
 * projectile sheds a left/right pair of bubbles at a fixed interval; bubbles drift outward, slow
 * down, linger, and are then destroyed. Three lists of structs track the live telegraphs,
 * projectiles and bubbles, and UpdateAttack advances all three on every tick; recovery keeps
 * calling it so objects already in flight can finish. CleanupAll destroys everything that is
 * tracked, and it runs at windup start and on Interrupt.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "BubblesAttack", menuName = "Scriptable Objects/Themed Attacks/Bubbles Attack", order = 3)]
public class BubblesAttack : ThemedAttackBase
{
    #region Prefabs

    [Header("Prefabs")]

    [SerializeField]
    private GameObject shadowPrefab;

    [SerializeField]
    private GameObject mainProjectilePrefab;

    [SerializeField]
    private GameObject bubblePrefab;

    #endregion

    #region Public Fields (Tweak live)

    [Header("Shadow Visual Options")]
    [Tooltip("If the shadow is shaped like the projectile, rotate it to face the player.")]
    [SerializeField]
    private bool rotateShadowToFacePlayer = true;

    [Header("1) Main Projectile Speed")]
    [SerializeField]
    private float initialProjectileSpeed = 9.0f;

    [Header("2) Shadow -> Projectile Delay")]
    [Tooltip("Time between shadow spawn and projectile spawn.")]
    [SerializeField]
    private float initialSpawnTimer = 1.25f;

    [Header("3) Cooldown Between Themed Spawns")]
    [Tooltip("Time between spawning each shadow/proj instance during the attack.")]
    [SerializeField]
    private float themedSpawnCooldown = 0.75f;

    [Header("4) Max Projectile Spawn Count")]
    [SerializeField]
    private int maxProjectileSpawnCount = 3;

    [Header("5) Bubble Spawn Cooldown")]
    [SerializeField]
    private float bubbleSpawnCooldown = 0.12f;

    /// <summary>
    /// SpawnSingleBubble turns this ratio into an exponent between 1 and 0.25, which is applied to
    /// a uniform random value; at the default 0.8 the exponent is 0.4.
    /// </summary>
    [Header("6) Bubble Distance/Speed Skew Ratio")]
    [Tooltip("0 = uniform, 1 = strongly biased toward maximum distance (reverse-bell-ish feel).")]
    [Range(0.0f, 1.0f)]
    [SerializeField]
    private float bubblesSpeedSkewRatio = 0.8f;

    [Header("7) Bubble Max Starting Speed")]
    [SerializeField]
    private float bubbleMaxStartingSpeed = 7.5f;

    [Header("8) Bubble Slowdown Rate")]
    [Tooltip("How fast bubble speed decreases per second.")]
    [SerializeField]
    private float bubbleSlowdownRate = 18.0f;

    [Header("9) Bubble Linger Timer")]
    [Tooltip("How long bubbles linger after nearly stopping, before popping.")]
    [SerializeField]
    private float bubbleLingerTimer = 0.25f;

    [Header("Bubble Range (Theoretical Max)")]
    [SerializeField]
    private float bubbleMaxDistance = 2.75f;

    [Header("Spawn Area (World Space)")]
    [SerializeField]
    private Vector2 spawnAreaMin = new Vector2(-8.0f, -4.5f);

    [SerializeField]
    private Vector2 spawnAreaMax = new Vector2(8.0f, 4.5f);

    #endregion

    #region Random Drift State (Multiple Telegraphs)

    /// <summary>
    /// A pending shadow holds its countdown to firing, its position, and the direction its
    /// projectile will take. The shadow may be null when no shadow prefab is assigned, but the
    /// entry is still tracked and still fires.
    /// </summary>
    private struct Telegraph
    {
        public GameObject shadow;
        public Vector2 position;
        public Vector2 aimDir;
        public float timer;
    }

    #endregion

    #region Runtime Projectile State

    /// <summary>
    /// life is the number of seconds left before the projectile is destroyed; bubbleTimer counts
    /// down to the next bubble pair.
    /// </summary>
    private struct MainProj
    {
        public GameObject go;
        public Vector2 vel;
        public float bubbleTimer;
        public float life;
    }

    /// <summary>
    /// A bubble moves while stopped is false; once stopped is set, linger counts down to its
    /// destruction. startPos and maxDist together cap how far it can drift.
    /// </summary>
    private struct Bubble
    {
        public GameObject go;
        public Vector2 dir;
        public float speed;
        public float maxDist;
        public Vector2 startPos;
        public float linger;
        public bool stopped;
    }

    [SerializeField]
    private AudioClip windupSound;
    [SerializeField]
    private AudioClip bubbleSound;
    [SerializeField]
    private float windupVolume = 1.0f;

    /// <summary>
    /// The lists hold structs, so each entry is copied into a local, changed, and written back by
    /// index. Changing only the local would leave the list entry as it was.
    /// </summary>
    private readonly List<Telegraph> telegraphs = new List<Telegraph>();
    private readonly List<MainProj> mains = new List<MainProj>();
    private readonly List<Bubble> bubbles = new List<Bubble>();

    private GameObject player;
    private GameObject enemy;

    private float spawnCooldownTimer = 0f;
    /// <summary>
    /// Counts the telegraphs created in the current execution; StartWindup resets it, and it is
    /// compared against maxProjectileSpawnCount.
    /// </summary>
    private int spawnedCount = 0;

    #endregion

    #region ThemedAttackBase Overrides

    /// <summary>
    /// Looks up the tagged player and enemy, then resets the spawn counter and the cooldown. A
    /// missing player is only logged; after that, UpdateAttack skips spawning new telegraphs.
    /// </summary>
    protected override void StartWindup()
    {
        // Clean up anything from previous execution (safety)
        CleanupAll();

        player = GameObject.FindGameObjectWithTag("Player");
        enemy = GameObject.FindGameObjectWithTag("Enemy");

        if (player == null)
        {
            Debug.LogError("BubblesAttack: Could not find Player (tag: Player).");
        }

        if (enemy == null)
        {
            Debug.LogError("BubblesAttack: Could not find Enemy (tag: Enemy).");
        }

        spawnedCount = 0;
        spawnCooldownTimer = 0f;
    }

    protected override void UpdateWindup()
    {
    }

    protected override void StartAttack()
    {
        // Zeroing the cooldown lets the first telegraph appear on the first attack tick. With the
        // defaults, telegraphs appear roughly 0, 0.75 and 1.5 seconds into the attack.
        spawnCooldownTimer = 0.0f;
    }

    protected override void UpdateAttack()
    {
        // Every countdown in this method uses the combat delta from CombatManager, not raw frame
        // time.
        float dt = CombatManager.instance.GetCombatDt();
        spawnCooldownTimer -= dt;

        if (player != null && spawnedCount < maxProjectileSpawnCount && spawnCooldownTimer <= 0.0f)
        {
            spawnCooldownTimer = themedSpawnCooldown;

            Vector2 spawnPos = new Vector2(
                Random.Range(spawnAreaMin.x, spawnAreaMax.x),
                Random.Range(spawnAreaMin.y, spawnAreaMax.y)
            );

            Vector2 toPlayer = (Vector2)player.transform.position - spawnPos;
            // If the spawn point falls exactly on the player, normalized returns a zero vector,
            // and the projectile fired from this telegraph gets zero velocity.
            Vector2 aimDir = toPlayer.normalized;

            GameObject shadow = null;

            if (shadowPrefab != null)
            {
                shadow = Instantiate(shadowPrefab, spawnPos, Quaternion.identity);

                // The windup sound only plays when a shadow prefab exists, and it plays at the
                // shadow's position.
                AudioManager.instance.PlaySound(windupSound, AudioType.SFX, false, windupVolume, 1f, 1f, spawnPos);

                if (rotateShadowToFacePlayer)
                {
                    shadow.transform.rotation = Quaternion.Euler(0f, 0f, AngleFrom(aimDir));
                }
            }

            // The telegraph is tracked even when there is no shadow, so its projectile still fires
            // after initialSpawnTimer (1.25 s by default).
            telegraphs.Add(new Telegraph
            {
                shadow = shadow,
                position = spawnPos,
                aimDir = aimDir,
                timer = initialSpawnTimer
            });

            spawnedCount += 1;
        }

        // Update telegraphs
        for (int i = telegraphs.Count - 1; i >= 0; i--)
        {
            // Iterating backwards lets RemoveAt drop the current entry without skipping the one
            // after it.
            Telegraph backing = telegraphs[i];
            backing.timer -= dt;

            // Keep shadows updated
            if (player != null && rotateShadowToFacePlayer && backing.shadow != null)
            {
                Vector2 toPlayerNow = (Vector2)player.transform.position - backing.position;
                Vector2 dirNow = toPlayerNow.normalized;

                // aimDir is refreshed only while rotation is enabled and a shadow exists.
                // Otherwise the direction stored at spawn time is what the projectile uses.
                backing.aimDir = dirNow;
                backing.shadow.transform.rotation = Quaternion.Euler(0f, 0f, AngleFrom(dirNow) + 90f);
            }

            if (backing.timer <= 0.0f)
            {
                // Spawn main projectile aimed at CURRENT aimDir (most recent)
                SpawnMainProjectile(backing.position, backing.aimDir);

                // Destroy telegraph shadow
                if (backing.shadow != null)
                {
                    Destroy(backing.shadow);
                }

                telegraphs.RemoveAt(i);
            }
            else
            {
                telegraphs[i] = backing;
            }
        }

        // Update main projectiles + spawn bubble pairs
        for (int i = mains.Count - 1; i >= 0; i--)
        {
            MainProj backing = mains[i];

            // Unity's == null is also true for destroyed objects, so a projectile destroyed
            // elsewhere is simply dropped from tracking here.
            if (backing.go == null)
            {
                mains.RemoveAt(i);
                continue;
            }

            backing.life -= dt;

            // life starts at attackDuration + recoveryDuration + 1.5 s; with the base defaults
            // that is 2 + 2 + 1.5 = 5.5 s.
            if (backing.life <= 0.0f)
            {
                Destroy(backing.go);
                mains.RemoveAt(i);
                continue;
            }

            backing.go.transform.position += (Vector3)(backing.vel * dt);

            // Face travel direction
            backing.go.transform.rotation = Quaternion.Euler(0f, 0f, AngleFrom(backing.vel.normalized) + 90f);

            // Bubble pair spawning
            backing.bubbleTimer -= dt;
            // bubbleTimer starts at 0, so the first pair spawns on the projectile's first update,
            // and then every bubbleSpawnCooldown (0.12 s by default).
            if (backing.bubbleTimer <= 0.0f)
            {
                backing.bubbleTimer = bubbleSpawnCooldown;
                SpawnBubblePair(backing.go.transform.position, backing.vel.normalized);
            }

            mains[i] = backing;
        }

        // Update bubbles
        for (int i = bubbles.Count - 1; i >= 0; i--)
        {
            Bubble backing = bubbles[i];

            if (backing.go == null)
            {
                bubbles.RemoveAt(i);
                continue;
            }

            if (!backing.stopped)
            {
                // Move outward and slow down
                backing.go.transform.position += (Vector3)(backing.dir * backing.speed * dt);
                // Speed is clamped at zero so that it never turns negative and reverses the
                // bubble.
                backing.speed = Mathf.Max(0.0f, backing.speed - bubbleSlowdownRate * dt);

                float dist = Vector2.Distance(backing.startPos, backing.go.transform.position);
                // Movement ends at the distance cap or at near-zero speed. With the defaults, a
                // bubble launched at the full 7.5 and slowing by 18 per second stops after about
                // 0.42 s and roughly 1.56 units, short of the 2.75 cap; this is why the speed test
                // is usually what ends movement.
                if (dist >= backing.maxDist || backing.speed <= 0.05f)
                {
                    backing.stopped = true;
                }
            }
            else
            {
                backing.linger -= dt;
                if (backing.linger <= 0.0f)
                {
                    Destroy(backing.go);
                    bubbles.RemoveAt(i);
                    continue;
                }
            }

            bubbles[i] = backing;
        }
        
    }

    /// <summary>
    /// Only pending telegraphs are cancelled here. Projectiles and bubbles that already exist stay
    /// tracked and keep moving through UpdateRecovery.
    /// </summary>
    protected override void StartRecovery()
    {
        // Cancel pending telegraphs
        for (int i = telegraphs.Count - 1; i >= 0; i--)
        {
            if (telegraphs[i].shadow != null)
            {
                Destroy(telegraphs[i].shadow);
            }
        }
        telegraphs.Clear();
    }

    protected override void UpdateRecovery()
    {
        // Let the projectiles and bubbles keep doing their thing
        UpdateAttack();
    }

    /// <summary>
    /// Removes every tracked shadow, projectile and bubble at once.
    /// </summary>
    public override void Interrupt()
    {
        CleanupAll();
    }

    #endregion

    #region Spawning

    private void SpawnMainProjectile(Vector2 pos, Vector2 dir)
    {
        if (mainProjectilePrefab == null)
        {
            return;
        }

        GameObject go = Instantiate(mainProjectilePrefab, pos, Quaternion.identity);

        // The velocity always has magnitude initialProjectileSpeed (9 units per second by
        // default), whatever the length of the input direction.
        mains.Add(new MainProj
        {
            go = go,
            vel = dir.normalized * initialProjectileSpeed,
            bubbleTimer = 0.0f,
            life = Mathf.Max(0.25f, attackDuration + recoveryDuration + 1.5f)
        });

        // Face forward
        go.transform.rotation = Quaternion.Euler(0f, 0f, AngleFrom(dir));
    }

    /// <summary>
    /// Rotating forward by 90 degrees gives (-y, x). For forward (1, 0) that is (0, 1), so one
    /// bubble drifts toward (0, 1) and the other toward (0, -1), both starting from the
    /// projectile's current position.
    /// </summary>
    private void SpawnBubblePair(Vector2 pos, Vector2 forwardDir)
    {
        if (bubblePrefab == null)
        {
            return;
        }

        // Corkscrew basis: perpendicular to forward
        Vector2 perp = new Vector2(-forwardDir.y, forwardDir.x);

        // “Left and right” relative to travel direction
        Vector2 leftDir = perp;
        Vector2 rightDir = -perp;

        SpawnSingleBubble(pos, leftDir);
        SpawnSingleBubble(pos, rightDir);
    }

    private void SpawnSingleBubble(Vector2 pos, Vector2 driftDir)
    {
        GameObject go = Instantiate(bubblePrefab, pos, Quaternion.identity);

        // Random distance with skew
        float r = Random.value;
        // The exponent t falls from 1 to 0.25 as the skew ratio rises, and raising r in [0, 1] to
        // a power below 1 pushes the result toward 1. At ratio 0.8, t is 0.4, so r = 0.5 gives w
        // of about 0.76, a distance cap near 2.08 units and a start speed near 5.7.
        float t = Mathf.Lerp(1.0f, 0.25f, bubblesSpeedSkewRatio);
        float w = Mathf.Pow(r, t);

        float maxDist = bubbleMaxDistance * w;
        float speed = bubbleMaxStartingSpeed * w;

        bubbles.Add(new Bubble
        {
            go = go,
            dir = driftDir.normalized,
            speed = speed,
            maxDist = maxDist,
            startPos = pos,
            linger = bubbleLingerTimer,
            stopped = false
        });

        // Set rotation
        go.transform.rotation = Quaternion.Euler(0f, 0f, AngleFrom(driftDir));

        // Each bubble's sound is queued through ActionList along with the bubble object and a
        // random value from 0 to 0.1. It plays at the spawn position, with a randomized value in
        // the slot where the windup call passes its volume.
        ActionList.instance.Add(new ActionList.CallbackAction(go,
            delegate// Sound
            {
                AudioManager.instance.PlaySound(bubbleSound, AudioType.SFX, false,
                    Random.Range(0.5f, 1.0f), Random.Range(1.0f, 1.5f), 1f, pos);
            }, Random.Range(0.0f, 0.1f)));
    }

    #endregion

    #region Cleanup

    /// <summary>
    /// Destroys every tracked object that still exists and empties all three lists, so the next
    /// UpdateAttack starts with nothing tracked.
    /// </summary>
    private void CleanupAll()
    {
        for (int i = telegraphs.Count - 1; i >= 0; i--)
        {
            if (telegraphs[i].shadow != null)
            {
                Destroy(telegraphs[i].shadow);
            }
        }
        telegraphs.Clear();

        for (int i = mains.Count - 1; i >= 0; i--)
        {
            if (mains[i].go != null)
            {
                Destroy(mains[i].go);
            }
        }
        mains.Clear();

        for (int i = bubbles.Count - 1; i >= 0; i--)
        {
            if (bubbles[i].go != null)
            {
                Destroy(bubbles[i].go);
            }
        }
        bubbles.Clear();
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Returns the direction's angle in degrees, measured counterclockwise from +x, for use as a z
    /// rotation: (0, 1) gives 90 and (-1, 0) gives 180.
    /// </summary>
    private static float AngleFrom(Vector2 dir)
    {
        return Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
    }

    #endregion
}
