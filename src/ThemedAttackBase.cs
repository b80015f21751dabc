/*
 * A timed state machine that steps an attack asset through windup, attack and recovery, then back
 * to idle. ExecuteAttack enters the windup state. The public Update, which an owner calls each
 * tick, counts stateTimer down by the combat delta. When the timer runs out it calls the next
 * state's Start hook; otherwise it calls the current state's Update hook.
 */
using UnityEngine;

public abstract class ThemedAttackBase : ScriptableObject
{
    [SerializeField]
    public float windupDuration = 2.0f;
    [SerializeField]
    public float attackDuration = 2.0f;
    [SerializeField]
    public float recoveryDuration = 2.0f;
    
    public enum ThemedAttackState : int
    {
        Idle = 0,
        Windup = 1,
        Attack = 2,
        Recovery = 3
    }

    protected ThemedAttackState currentState;
    protected float stateTimer;
    
    public bool movementOverride { get; protected set; }
    
    /// <summary>
    /// StartWindup runs before stateTimer is reset, so inside that hook stateTimer still holds the
    /// value from the previous run.
    /// </summary>
    public void ExecuteAttack()
    {
        currentState = ThemedAttackState.Windup;
        StartWindup();
        stateTimer = windupDuration;
    }

    public ThemedAttackState GetCurrentState()
    {
        return currentState;
    }
    
    #region Abstractions

    protected virtual void StartWindup()
    {
        
    }
    protected virtual void UpdateWindup()
    {
        
    }

    protected virtual void StartAttack()
    {
        
    }
    protected virtual void UpdateAttack()
    {
        
    }

    protected virtual void StartRecovery()
    {
        
    }
    protected virtual void UpdateRecovery()
    {
        
    }
    
    public virtual void Interrupt()
    {
        
    }
    
    #endregion

    public void Update()
    {
        if (currentState == ThemedAttackState.Idle)
            return;

        stateTimer -= CombatManager.instance.GetCombatDt();

        if (currentState == ThemedAttackState.Windup)
        {
            // When the timer runs out, the next state's Start hook runs and its timer is set to
            // the full duration, dropping any overshoot. Control then falls through, so the new
            // state's Update hook runs in this same call, and a duration of zero or less moves
            // straight on to the following state.
            if (stateTimer <= 0.0f)
            {
                currentState = ThemedAttackState.Attack;
                StartAttack();
                stateTimer = attackDuration;
            }
            else
            {
                UpdateWindup();
                return;
            }
        }

        if (currentState == ThemedAttackState.Attack)
        {
            if (stateTimer <= 0.0f)
            {
                currentState = ThemedAttackState.Recovery;
                StartRecovery();
                stateTimer = recoveryDuration;
            }
            else
            {
                UpdateAttack();
                return;
            }
        }

        if (currentState == ThemedAttackState.Recovery)
        {
            if (stateTimer <= 0.0f)
            {
                // Reaching Idle calls no hook, so subclasses are not told that recovery has ended.
                currentState = ThemedAttackState.Idle;
            }
            else UpdateRecovery();
        }
    }
}
