/*
 * Spawns rags at random arena points, each after a warning. Windup picks numberOfRags points in
 * minBounds..maxBounds and places one warning per timeBetweenRags. The attack then replaces the
 * oldest warning with a rag at the same interval. Warnings are only created during windup, so if
 * windup ends before numberOfRags intervals have passed, fewer rags spawn: 3 rags at 0.15 need
 * 0.45 seconds.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName ="tempRagSprial", menuName ="Scriptable Objects/Themed Attacks/Rag Spiral", order = 3)]
public class RagSpiral : ThemedAttackBase
{
    [SerializeField] public int numberOfRags = 3;
    [SerializeField] public float timeBetweenRags = 0.15f;
    [SerializeField] public Vector2 maxBounds = new Vector2(7.5f, 4f);
    [SerializeField] public Vector2 minBounds = new Vector2(-7.5f, -4f);
    
    [SerializeField] public GameObject warningSignifier;
    [SerializeField] public GameObject ragPrefab;

    private List<Vector2> attackLocations = new List<Vector2>();
    private List<GameObject> warningSignifiers = new List<GameObject>();
    private List<GameObject> activeRags = new List<GameObject>();
    float ragTimer;

    protected override void StartWindup()
    {
        // These lists are fields of the asset and would otherwise carry over between uses.
        warningSignifiers.Clear();
        activeRags.Clear();
        attackLocations.Clear();

        for (int i = 0; i < numberOfRags; i++)
        {
            attackLocations.Add(new Vector2(Random.Range(minBounds.x, maxBounds.x), Random.Range(minBounds.y, maxBounds.y)));
        }

        ragTimer = 0f;
    }

    protected override void UpdateWindup()
    {
        ragTimer += CombatManager.instance.GetCombatDt();

        //spawn warning signifiers over time
        while (ragTimer >= timeBetweenRags)
        {
            // A long frame can place several warnings in one call, and leftover time carries over.
            ragTimer -= timeBetweenRags;

            if (warningSignifiers.Count < attackLocations.Count)
            {
                // Using the warning count as the index works only because nothing is removed from
                // warningSignifiers during windup.
                Vector2 spawnPos = attackLocations[warningSignifiers.Count];
                GameObject signifier = Instantiate(warningSignifier, spawnPos, Quaternion.identity);
                warningSignifiers.Add(signifier);
            }
        }
    }

    protected override void StartAttack()
    {
        // Restarting the timer gives the first rag a full interval after the attack begins.
        ragTimer = 0f;
    }

    protected override void UpdateAttack()
    {
        
        ragTimer += CombatManager.instance.GetCombatDt();

        //if rag timer is enough, spawn a rag and destroy a warning signifier
        while (ragTimer >= timeBetweenRags)
        {
            ragTimer -= timeBetweenRags;

            // A tick with no warnings left is consumed without spawning.
            if (warningSignifiers.Count > 0)
            {
                // Rags spawn at warnings in the order the warnings were placed.
                Vector2 spawnPos = warningSignifiers[0].transform.position;
                GameObject rag = Instantiate(ragPrefab, spawnPos, Quaternion.identity);
                activeRags.Add(rag);
                Destroy(warningSignifiers[0]);
                warningSignifiers.RemoveAt(0);
            }
        }
    }
    /// <summary>
    /// Recovery removes rags and any warnings the attack did not turn into rags.
    /// </summary>
    protected override void StartRecovery()
    {
        //delete all active rags
        foreach (GameObject rag in activeRags)
        {
            Destroy(rag);
        }
        activeRags.Clear();

        foreach (GameObject sig in warningSignifiers)
        {
            Destroy(sig);
        }
        warningSignifiers.Clear();
    }

    /// <summary>
    /// Same cleanup as StartRecovery, so an interrupted attack leaves nothing behind.
    /// </summary>
    public override void Interrupt()
    {
        foreach (GameObject rag in activeRags)
        {
            Destroy(rag);
        }
        activeRags.Clear();

        foreach (GameObject sig in warningSignifiers)
        {
            Destroy(sig);
        }
        warningSignifiers.Clear();
    }
}
