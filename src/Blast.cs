using System.Collections.Generic;
using UnityEngine;
using static BulletEmitter;

[CreateAssetMenu(fileName = "Blast", menuName = "Scriptable Objects/Attacks/Make new Blast", order = 3)]
public class Blast : ScriptableObject
{
    /// <summary>
    /// Filled by BlastFunctions.GenerateBulletSpawnData rather than by hand, so edits here can be
    /// overwritten.
    /// </summary>
    [SerializeField] public List<BulletSpawnInfo> bullets;

    //delay between this blast and the next
    public float blastDelay;

    //formation of the bullets
    public BlastFunctions.BlastType blastType;

    //number of bullets to spawn
    public int bulletCount;

    //bullet travel speed
    public float bulletSpeed;

    public AudioClip blastSound;
}
