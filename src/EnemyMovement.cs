/*
 * Moves the enemy for an attack by queuing move actions on the global ActionList. StartMovement
 * turns a MovementBehavior into a destination: the player's current position, a random point in a
 * configured box, or the path's first point. The enemy then eases there over the attack's
 * duration. The last queued move is kept in moveAction, so InterruptMovement and disabling the
 * component can remove it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class EnemyMovement : MonoBehaviour
{
    GameObject player;

    public Vector2 minRandMove = new Vector2(-5, 1);
    public Vector2 maxRandMove = new Vector2(5, 4);

    public ActionList.MoveAction moveAction = null;

    void Start()
    {
    }

    void Update()
    {

    }

    private void OnDisable()
    {
        if (moveAction != null)
        {
            ActionList.instance.Remove(moveAction);
        }
    }

    public void InterruptMovement()
    {
        if (moveAction != null)
        {
            ActionList.instance.Remove(moveAction);
        }
    }

    public void StartMovement(MovementBehavior behavior, List<Vector2> path, float duration)
    {
        switch (behavior)
        {
            case MovementBehavior.Charge:
                ChargeMovement(duration);
                break;
            case MovementBehavior.RandomPoint:
                // Each axis is sampled on its own. With the defaults, x falls in −5..5 and y in
                // 1..4.
                Vector2 randomPoint = new Vector2(Random.Range(minRandMove.x, maxRandMove.x), Random.Range(minRandMove.y, maxRandMove.y));
                FixedPointMovement(randomPoint, duration);
                break;
            case MovementBehavior.FixedPoint:
                // Requires a non-empty path, and only its first point is used.
                FixedPointMovement(path[0], duration);
                break;
            case MovementBehavior.Spline:
                SplineMovement(path, duration);
                break;
            default:
                break;
        }
    }

    void FixedPointMovement(Vector2 destination, float duration)
    {
        moveAction = new ActionList.MoveAction(gameObject, destination, duration, ActionList.EaseInOut);
        ActionList.instance.Add(moveAction);
    }

    void ChargeMovement(float duration)
    {
        // The player is looked up once and cached for later charges.
        player = player != null ? player : GameObject.FindGameObjectWithTag("Player");
        if (player == null)
        {
            Debug.LogError($"EnemyMovement: No GameObject with tag 'Player' found in scene for {gameObject.name}");
            return;
        }
        // Targets where the player is now, and the move does not follow the player afterwards.
        moveAction = new ActionList.MoveAction(gameObject, player.transform.position, duration, ActionList.EaseInOut);
        ActionList.instance.Add(moveAction);
    }

    void SplineMovement(List<Vector2> path, float duration)
    {
        Debug.Log($"EnemyMovement: SplineMovement not yet implemented for {gameObject.name}");
    }

    public enum MovementBehavior
    {
        Charge, //hardcoded for now
        RandomPoint, //fixed point but random
        FixedPoint, //simple point
        Spline, //complicated
        None
    }
}
