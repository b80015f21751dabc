/*
 * Fires the current Attack's blasts through the BulletEmitter, timed in combat time so slow-downs
 * also slow firing. SetAttack resets the timers, and EnemyController polls IsAttacking to know
 * when to schedule the next attack.
 */
using UnityEngine;

public class EnemyShooting : MonoBehaviour
{
    [SerializeField] GameObject bullet;
    [SerializeField] GameObject player;

    int currentBlast = 0;
    float burstTimer;
    float attackTimer;
    CombatManager encounter;
    BulletEmitter emitter;

    Attack currentAttack;

    private void Awake()
    {
        encounter = FindFirstObjectByType<CombatManager>();
        if (encounter == null)
        {
            Debug.LogError($"EnemyShooting: No CombatManager found in scene for {gameObject.name}");
        }
        emitter = GetComponent<BulletEmitter>();
        if (emitter == null)
        {
            Debug.LogError($"EnemyShooting: No BulletEmitter found on {gameObject.name}");
        }
    }

    void Start()
    {
    }

    void Update()
    {
        if (currentAttack != null)
        {
            attackTimer -= encounter.GetCombatDt();
            burstTimer -= encounter.GetCombatDt();

            if (burstTimer < 0)
            {
                // Blasts cycle by modulo. Each blast's delay is the wait after it, and the first
                // wait comes from blast 0. With delays 0.5 and 0.2, blast 0 fires at 0.5 s, blast
                // 1 at 1.0 s, then blast 0 again at 1.2 s.
                Blast currentBlastRef = currentAttack.blasts[currentBlast % (currentAttack.blasts.Count)];
                AudioManager.instance.PlaySound(currentBlastRef.blastSound, AudioType.SFX);
                emitter.SpawnBullets(currentBlastRef.bullets);

                // Adding rather than assigning carries any overshoot forward, so timing does not
                // drift. At most one blast fires per frame.
                burstTimer += currentBlastRef.blastDelay;
                currentBlast++;
            }

            if (attackTimer < 0)
            {
                currentAttack = null;
            }
        }
    }

    public void SetAttack(Attack newAttack)
    {
        // An attack with no blasts is rejected, and the previous attack is left as is.
        if (newAttack.blasts.Count == 0)
        {
            Debug.LogError($"EnemyShooting: Attack {newAttack.name} has no blasts defined for {gameObject.name}");
            return;
        }
        newAttack.GenerateBulletsInAttack(emitter.gameObject, player);

        burstTimer = newAttack.blasts[0].blastDelay;
        currentBlast = 0;
        currentAttack = newAttack;
        attackTimer = newAttack.duration;
    }

    public bool IsAttacking()
    {
        return currentAttack != null;
    }
}
