/*
 * Singleton controller that picks the enemy's attacks and hands them to EnemyShooting and
 * EnemyMovement on the same GameObject. SetCombatPhase loads a phase's weighted attack pools and
 * timings. After that, whenever shooting is idle, Update schedules RandomAttack after attackDelay.
 * RandomAttack rolls a weighted normal attack and, when no themed attack is running and its timer
 * has run out, a themed one too. Themed attacks run alongside normal ones and are ticked here
 * while not Idle. ToggleEnemy switches both components and interrupts any themed attack.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyController : MonoBehaviour
{
    public static EnemyController Instance;

    public EnemyShooting shooting { get; private set; }
    public EnemyMovement movement { get; private set; }

    bool isDelaying = false;
    public float attackDelay = 0.75f;
    public List<WeightedAttack> attackPool = new List<WeightedAttack>();
    public List<WeightedAttack> themedAttackPool = new List<WeightedAttack>();

    [System.Serializable]
    public struct WeightedAttack
    {
        /// <summary>
        /// Stored as ScriptableObject so one list type serves both pools. Callers cast to Attack or
        /// ThemedAttackBase, and an entry of the wrong type yields null.
        /// </summary>
        public ScriptableObject attack;
        public float weight;
    }

    public float themedAttackTimer = 0;
    public ThemedAttackBase currentThemedAttack;

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(this);
        }
        movement = GetComponent<EnemyMovement>();
        shooting = GetComponent<EnemyShooting>();
    }

    void Start()
    {
        if (shooting == null)
        {
            Debug.Log("Put EnemyController on the same GameObject as EnemyShooting");
        }
    }

    void Update()
    {
        if (shooting != null && shooting.isActiveAndEnabled)
        {
            // The countdown uses combat time and fires the pending themed attack on the frame it
            // crosses zero.
            if (themedAttackTimer > 0)
            {
                themedAttackTimer -= CombatManager.instance.GetCombatDt();
                if (themedAttackTimer <= 0 && currentThemedAttack != null)
                {
                    currentThemedAttack.ExecuteAttack();
                }
            }

            // isDelaying allows only one scheduled RandomAttack to be pending at a time, and
            // RandomAttack clears it.
            if (!shooting.IsAttacking() && !isDelaying)
            {
                ActionList.instance.Add(new ActionList.CallbackAction(gameObject, RandomAttack, attackDelay));
                isDelaying = true;
            }

            if (currentThemedAttack != null && currentThemedAttack.GetCurrentState() != ThemedAttackBase.ThemedAttackState.Idle)
            {
                currentThemedAttack?.Update();
            }
        }
    }

    public void ToggleEnemy(bool status)
    {
        if (!status && currentThemedAttack != null)
        {
            currentThemedAttack.Interrupt();
            currentThemedAttack = null;
        }
        movement.enabled = status;
        shooting.enabled = status;
    }

    void RandomAttack()
    {
        isDelaying = false;
        // The scheduled callback can arrive after ToggleEnemy(false), so a disabled enemy skips
        // attacking.
        if (!shooting.enabled) return;

        // A new themed attack is rolled only when none is in progress and the themed timer has
        // elapsed.
        if (currentThemedAttack == null || currentThemedAttack.GetCurrentState() == ThemedAttackBase.ThemedAttackState.Idle)
        {
            if (themedAttackTimer <= 0)
            {
                RandomThemedAttack();
            }
        }

        Attack atk = GetWeightedListRandom(attackPool) as Attack;
        if (atk == null)
        {
            Debug.Log($"No attack chosen for {gameObject.name}");
            return;
        }

        StartAttack(atk);
    }

    void RandomThemedAttack()
    {
        currentThemedAttack = GetWeightedListRandom(themedAttackPool) as ThemedAttackBase;
        if (currentThemedAttack == null)
        {
            Debug.Log($"No themed attack chosen for {gameObject.name}");
            return;
        }
        currentThemedAttack.ExecuteAttack();
    }

    public ScriptableObject GetWeightedListRandom(List<WeightedAttack> weightedAttacks)
    {
        float sumWeight = CalculateWeightSum(weightedAttacks);
        if (weightedAttacks.Count <= 0)
        {
            Debug.Log($"No attacks in attack pool for {gameObject.name}");
            return null;
        }
        if (sumWeight <= 0)
        {
            Debug.Log($"No attacks have any weight for {gameObject.name}");
            return null;
        }

        // Rolls a point in [0, sumWeight] and walks the list subtracting weights until the point
        // falls inside an entry. With weights 1 and 3 (sum 4) and a roll of 2.5: 2.5 − 1 = 1.5,
        // then 1.5 − 3 = −1.5, so the second attack is chosen. Rolls up to 1 pick the first.
        float value = Random.Range(0, sumWeight);

        foreach (WeightedAttack a in weightedAttacks)
        {
            value -= a.weight;
            if (value <= 0)
                return a.attack;
        }
        Debug.Log($"Rolled Attack outside of potential weights for {gameObject.name}");
        return null;
    }

    public void SetCombatPhase(CombatPhase combatPhase)
    {
        attackPool = combatPhase.enemyAttackPool;
        themedAttackPool = combatPhase.enemyThemedAttackPool;
        attackDelay = combatPhase.enemyAttackDelay;
        // A positive delay is counted down in Update. A delay of zero or less starts the first
        // themed attack right here.
        themedAttackTimer = combatPhase.enemyFirstThemedAttackDelay;
        if (combatPhase.enemyFirstThemedAttack != null)
        {
            currentThemedAttack = combatPhase.enemyFirstThemedAttack;
            if (combatPhase.enemyFirstThemedAttackDelay <= 0)
            {
                currentThemedAttack.ExecuteAttack();
            }
        }

        // A fixed opening attack replaces the random roll for the phase's first attack.
        if (combatPhase.enemyFirstAttack != null)
        {
            StartAttack(combatPhase.enemyFirstAttack);
        }
        else
        {
            RandomAttack();
        }
    }

    void StartAttack(Attack attack)
    {
        if (shooting != null && shooting.isActiveAndEnabled)
        {
            shooting.SetAttack(attack);
        }

        if (movement != null && movement.isActiveAndEnabled)
        {
            // A themed attack with movementOverride keeps control of movement, while the normal
            // attack still shoots.
            if (currentThemedAttack == null || !currentThemedAttack.movementOverride)
            {
                movement.StartMovement(attack.movementBehavior, attack.movementPath, attack.duration);
            }
        }
    }

    float CalculateWeightSum(List<WeightedAttack> weightedAttacks)
    {
        float sumWeight = 0;
        foreach (WeightedAttack weightedAttack in weightedAttacks)
        {
            sumWeight += weightedAttack.weight;
        }
        return sumWeight;
    }
}
