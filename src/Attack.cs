using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Attack", menuName = "Scriptable Objects/Attacks/Make new Attack", order = 2)]
public class Attack : ScriptableObject
{
    public float duration;
    public List<Blast> blasts;

    //whether this attack is related to any kind of movement
    public EnemyMovement.MovementBehavior movementBehavior = EnemyMovement.MovementBehavior.RandomPoint;

    //paths the boss attack can take
    public List<Vector2> movementPath;

    //generate randomized spawning data for each bullet in every blast
    public void GenerateBulletsInAttack(GameObject shootingObject, GameObject targetObject)
    {
        // A null or empty list leaves the attack with nothing to generate.
        if (blasts == null)
        {
            return;
        }

        if (blasts.Count == 0)
        {
            return;
        }

        for (int i = 0; i < blasts.Count; i++)
        {
            // Each entry is replaced with the returned Blast, so the list is rewritten in place on
            // this shared asset.
            blasts[i] = BlastFunctions.GenerateBulletSpawnData(blasts[i], shootingObject, targetObject);
        }
    }
}
