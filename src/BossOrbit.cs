/*
 * Moves the boss in a circle around the player. Windup eases the boss from its current offset to a
 * tangent point on a circle of orbitRadius around the player. The attack then advances an angle
 * along that circle every combat tick, and recovery only clears movementOverride. During windup
 * and attack each position is rebuilt from the player's current position, so the orbit follows a
 * moving player.
 */
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "tempOrbit", menuName = "Scriptable Objects/Themed Attacks/Boss Orbit", order = 3)]
public class BossOrbit : ThemedAttackBase
{
    [SerializeField] float orbitRadius = 5f;
    [SerializeField] float maxSpeed = 3f;
    [SerializeField] OrbitDirection orbitDirection;

    [SerializeField] private AudioClip orbitSound;
    [SerializeField] private float orbitVolume = 1.0f;
    [SerializeField] private float soundLoopTime = 2.0f;
    [SerializeField] private float soundDelay;

    GameObject player;
    GameObject boss;

    Vector2 tangentPoint;
    Vector2 bossRelativePos;
    Vector2 diff;
    float angle;
    float angularSpeed;
    float soundTimer;

    protected override void StartWindup()
    {
        // The negative start delays the first loop sound by soundDelay plus soundLoopTime, because
        // the timer only advances in UpdateAttack.
        soundTimer = -soundDelay;

        movementOverride = true;
        player = GameObject.FindGameObjectWithTag("Player");
        boss = GameObject.FindGameObjectWithTag("Enemy");

        bossRelativePos = boss.transform.position - player.transform.position;

        // The results are relative to the player. A boss inside or on the circle falls back to the
        // point directly above the player.
        TangentPointsResult? result = GetCircleTangents(boss.transform.position, player.transform.position, orbitRadius);

        if (result.HasValue)
        {
            if(orbitDirection == OrbitDirection.CounterClockwise)
            {
                tangentPoint = result.Value.Tangent1;
            }
            else
            {
                tangentPoint = result.Value.Tangent2;
            }
        }
        else
        {
            tangentPoint = new Vector2(0, orbitRadius);
        }

        diff = (tangentPoint - bossRelativePos);
    }

    /// <summary>
    /// The player-relative offset moves along the straight line from bossRelativePos toward
    /// tangentPoint, by the ease factor.
    /// </summary>
    protected override void UpdateWindup()
    {
        // gradually move to orbit's tangent point
        boss.transform.position = (Vector2)player.transform.position + bossRelativePos + diff * ActionList.EaseInSmooth(0, windupDuration - stateTimer, windupDuration);
    }

    protected override void StartAttack()
    {
        //begin orbiting at the tangent point
        angle = Mathf.Atan2(tangentPoint.y, tangentPoint.x);
        float circumference = 2 * Mathf.PI * orbitRadius;
        float lapsPerSecond = maxSpeed / circumference;
        // This equals maxSpeed / orbitRadius radians per second: a radius of 5 and a maxSpeed of 3
        // give about 0.6.
        angularSpeed = lapsPerSecond * 2 * Mathf.PI;
    }

    protected override void UpdateAttack()
    {
        PlayConsistentSoundEffect();

        // Clockwise subtracts from the angle and counterclockwise adds to it, matching the
        // counterclockwise-positive angles from Atan2.
        angle += angularSpeed * CombatManager.instance.GetCombatDt() * (orbitDirection == OrbitDirection.Clockwise ? -1 : 1);
        Vector2 newPos = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle)) * orbitRadius;
        boss.transform.position = (Vector2)player.transform.position + newPos;
    }

    protected override void StartRecovery()
    {
        movementOverride = false;
    }

    protected override void UpdateRecovery()
    {
        
    }

    private struct TangentPointsResult
    {
        public TangentPointsResult(Vector2 t1, Vector2 t2)
        {
            Tangent1 = t1;
            Tangent2 = t2;
        }

        public Vector2 Tangent1 { get; }
        public Vector2 Tangent2 { get; }
    }

    private static TangentPointsResult? GetCircleTangents(Vector2 externalPoint, Vector2 circleCenter, float radius)
    {
        Vector2 P = externalPoint - circleCenter;
        float d = P.magnitude;

        // The point is inside or on the circle; no external tangent points exist
        if (d <= radius)
        {
            return null;
        }

        float r_sq_div_d = (radius * radius) / d;
        // The tangent points lie r²/d along the direction to the point and h to either side of it.
        // For radius 5 and distance 13 that is about 1.92 along and 4.62 across, and 1.92² + 4.62²
        // ≈ 25.
        float h = (radius * Mathf.Sqrt(d * d - radius * radius)) / d;

        Vector2 u = P / d;                      // unit vector toward external point
        Vector2 uPerp = new Vector2(-u.y, u.x); // perpendicular unit vector

        Vector2 base_p = (u * r_sq_div_d);

        // Tangent1 is offset along u turned a quarter turn counterclockwise, and Tangent2 along
        // the opposite side.
        Vector2 t1 = base_p + (uPerp * h);
        Vector2 t2 = base_p - (uPerp * h);

        return new TangentPointsResult(t1, t2);
    }

    public enum OrbitDirection
    {
        Clockwise,
        CounterClockwise
    }

    void PlayConsistentSoundEffect()
    {
        soundTimer += CombatManager.instance.GetCombatDt();
        // Resetting to zero rather than subtracting drops the overshoot of each interval.
        if (soundTimer > soundLoopTime)
        {
            soundTimer = 0;
            AudioManager.instance.PlaySound(orbitSound, AudioType.SFX, false, orbitVolume, 1f, 1f, boss.transform.position);
        }
    }
}
