/*
 * Spawns a series of eyes at random arena points, each after a warning. Windup picks numberOfEyes
 * points inside minBounds..maxBounds, and SpawnWarningSignifiers places one warning per
 * timeBetweenEyes. The attack keeps placing warnings and, on its own timer at the same interval,
 * replaces the oldest warning with an eye, then turns every live eye toward the player. Recovery
 * and Interrupt destroy whatever warnings and eyes remain. The lists are fields of this asset, so
 * StartWindup empties them before each use.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "tempParanoia", menuName = "Scriptable Objects/Themed Attacks/Paranoia Eyes", order = 3)]
public class ParanoiaAttack : ThemedAttackBase
{
    [SerializeField] public int numberOfEyes = 5;
    [SerializeField] public float timeBetweenEyes = 0.15f;
    [SerializeField] public float eyeRotationSpeed = 720f;
    [SerializeField] public Vector2 maxBounds = new Vector2(7.5f, 4f);
    [SerializeField] public Vector2 minBounds = new Vector2(-7.5f, -4f);

    [SerializeField] public GameObject warningSignifier;
    [SerializeField] public GameObject paranoiaEyePrefab;
    [SerializeField] private AudioClip windupSound;
    [SerializeField] private AudioClip attackSound;
    [SerializeField] private float windupVolume = 1.0f;
    [SerializeField] private float attackVolume = 1.0f;

    private List<Vector2> attackLocations = new List<Vector2>();
    private readonly List<GameObject> warningSignifiers = new List<GameObject>();
    private readonly List<GameObject> activeParanoiaEyes = new List<GameObject>();

    int warningSignifierSpawnIndex;
    float eyeTimer;
    float warningTimer;

    private Transform playerTransform;

    protected override void StartWindup()
    {
        warningSignifiers.Clear();
        activeParanoiaEyes.Clear();
        attackLocations.Clear();

        // The player may be missing here; UpdateAttack looks it up again for as long as it stays
        // null.
        GameObject player = GameObject.FindWithTag("Player");
        playerTransform = player != null ? player.transform : null;

        for (int i = 0; i < numberOfEyes; i++)
        {
            attackLocations.Add(new Vector2(
                Random.Range(minBounds.x, maxBounds.x),
                Random.Range(minBounds.y, maxBounds.y)
            ));
        }

        warningSignifierSpawnIndex = 0;
        warningTimer = 0f;
        eyeTimer = 0f;
    }

    protected override void UpdateWindup()
    {
        SpawnWarningSignifiers();
    }

    protected override void StartAttack()
    {
        // Only the eye timer restarts; warningTimer carries over from windup, so warnings keep
        // their cadence.
        eyeTimer = 0f;
    }

    protected override void UpdateAttack()
    {
        //keep spawning remaining signifiers
        SpawnWarningSignifiers();

        //spawn eyes over time and destroy matching signifiers
        eyeTimer += CombatManager.instance.GetCombatDt();
        // A long frame can spawn several eyes at once. A tick when no warning exists is consumed
        // without spawning.
        while (eyeTimer >= timeBetweenEyes)
        {
            eyeTimer -= timeBetweenEyes;
            if (warningSignifiers.Count > 0)
            {
                // Eyes replace warnings in the order the warnings appeared, first in, first out.
                Vector2 spawnPos = warningSignifiers[0].transform.position;
                GameObject eye = Instantiate(paranoiaEyePrefab, spawnPos, Quaternion.identity);
                activeParanoiaEyes.Add(eye);
                Destroy(warningSignifiers[0]);
                warningSignifiers.RemoveAt(0);

                // play attack sound
                AudioManager.instance.PlaySound(attackSound, AudioType.SFX, false, attackVolume,
                                                1f, 1f, spawnPos);
            }
        }

        var dt = CombatManager.instance.GetCombatDt();

        //ensure we have a player transform
        if (playerTransform == null)
        {
            GameObject p = GameObject.FindWithTag("Player");
            playerTransform = p != null ? p.transform : null;
        }

        //rotate eyes towards player after they have spawned if player is available
        if (playerTransform != null)
        {
            Vector3 playerPos = playerTransform.position;
            // Iterating backward keeps RemoveAt from skipping entries. Eyes destroyed elsewhere
            // compare equal to null in Unity and are dropped.
            for (int i = activeParanoiaEyes.Count - 1; i >= 0; i--)
            {
                GameObject eye = activeParanoiaEyes[i];
                if (eye == null)
                {
                    activeParanoiaEyes.RemoveAt(i);
                    continue;
                }

                Vector3 eyePos = eye.transform.position;
                Vector3 toPlayer = playerPos - eyePos;
                // An eye on top of the player has no defined direction, so it keeps its rotation.
                if (toPlayer.sqrMagnitude <= Mathf.Epsilon) continue;

                // Subtracting 90 degrees points the eye's local up axis, rather than its right
                // axis, at the player.
                float targetRotation = Mathf.Atan2(toPlayer.y, toPlayer.x) * Mathf.Rad2Deg - 90f;
                float currentRotation = eye.transform.eulerAngles.z;
                float maxStep = eyeRotationSpeed * dt;

                // MoveTowardsAngle takes the short way around 360 degrees and caps the turn: 720
                // degrees per second at a dt of 0.02 allows 14.4 degrees.
                float newRotation = Mathf.MoveTowardsAngle(currentRotation, targetRotation, maxStep);
                eye.transform.rotation = Quaternion.Euler(0f, 0f, newRotation);
            }
        }
    }

    /// <summary>
    /// Eyes still alive and warnings never turned into eyes are destroyed here, so none outlive the
    /// attack.
    /// </summary>
    protected override void StartRecovery()
    {
        //clean up leftover signifiers and eyes
        foreach (GameObject signifier in warningSignifiers)
        {
            Destroy(signifier);
        }
        warningSignifiers.Clear();

        foreach (GameObject eye in activeParanoiaEyes)
        {
            Destroy(eye);
        }
        activeParanoiaEyes.Clear();
    }

    /// <summary>
    /// Performs the same cleanup as StartRecovery, so an interrupted attack leaves no warnings or
    /// eyes.
    /// </summary>
    public override void Interrupt()
    {
        foreach (GameObject signifier in warningSignifiers)
        {
            Destroy(signifier);
        }
        warningSignifiers.Clear();

        foreach (GameObject eye in activeParanoiaEyes)
        {
            Destroy(eye);
        }
        activeParanoiaEyes.Clear();
    }

    private void SpawnWarningSignifiers()
    {
        //spawn remaining signifiers over time
        warningTimer += CombatManager.instance.GetCombatDt();
        // With timeBetweenEyes at 0.15 and 0.4 accumulated, two warnings spawn and 0.1 carries
        // over. Once every location has a warning, the timer keeps draining without spawning.
        while (warningTimer >= timeBetweenEyes)
        {
            warningTimer -= timeBetweenEyes;
            if (warningSignifierSpawnIndex < attackLocations.Count)
            {
                Vector2 spawnPos = attackLocations[warningSignifierSpawnIndex];
                GameObject signifier = Instantiate(warningSignifier, spawnPos, Quaternion.identity);
                warningSignifiers.Add(signifier);
                warningSignifierSpawnIndex++;
                // play windup sound
                AudioManager.instance.PlaySound(windupSound, AudioType.SFX, false, windupVolume,
                                        1f, 1f, spawnPos);
            }
        }
    }
}
