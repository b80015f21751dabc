using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Tracks hit points for the owner, grants i-frames after each accepted hit and fades the child
/// sprite while they last.
/// </summary>
public class HealthComponent : MonoBehaviour, IDamageable
{
    [SerializeField] private int maxHealth = 3;
    [SerializeField] private float invulTime;
    [SerializeField] private bool invulnerable;
    private int currentHealth;

    public UnityEvent OnDamage;
    public UnityEvent OnDeath;

    private SpriteRenderer spriteRenderer;
    public bool IgnoreDamage { get; set; }

    private void Awake()
    {
        spriteRenderer = GetComponentInChildren<SpriteRenderer>();
    }

    private void Start()
    {
        currentHealth = maxHealth; //setting to max health

        //stop i-frames when the players health is at 1 during standoff
        CombatManager.instance.standOffTriggered += OnStandoffTriggered;
    }

    private void OnStandoffTriggered()
    {
        StopAllCoroutines();
        ToggleInvulnerability(false);
    }

    private void OnDestroy()
    {
        // The combat manager may outlive this object, so its standoff no longer reaches it.
        if (CombatManager.instance != null)
            CombatManager.instance.standOffTriggered -= OnStandoffTriggered;
    }

    private void OnEnable()
    {
        invulnerable = false;
    }

    public void Heal(int health)
    {
        //add health 
        currentHealth = Math.Clamp(currentHealth + health, 0, maxHealth);
    }

    public bool TakeDamage(int damage)
    {
        //dont take damage if in battle or iframes
        if (invulnerable || IgnoreDamage)
            return false;

        //dont take damage in story mode
        if (PlayerPrefs.GetInt("StoryMode") == 1) { }
        else
            //remove health
            currentHealth = Mathf.Clamp(currentHealth - damage, 0, maxHealth);

        OnDamage?.Invoke();

        if (currentHealth <= 0)
        {
            OnDeath?.Invoke();
        }

        //start i-frames
        ToggleInvulnerability(true);
        // The i-frame length is a fixed two seconds here; invulTime is not used by this path.
        Invoke("InvulTimer", 2f);

        Debug.Log(currentHealth);
        // True means the hit was accepted (even in story mode); false means it was blocked by
        // i-frames or IgnoreDamage.
        return true;
    }

    public void ToggleInvulnerability(bool toggle)
    {
        //flash sprite in game scene
        if (toggle)
        {
            if (spriteRenderer != null)
                spriteRenderer.color = new Color(spriteRenderer.color.r, spriteRenderer.color.g, spriteRenderer.color.b, 0.1f);
        }
        else
        {
            if (spriteRenderer != null)
                spriteRenderer.color = new Color(spriteRenderer.color.r, spriteRenderer.color.g, spriteRenderer.color.b, 1f);
        }
        invulnerable = toggle;
    }

    public void InvulTimer()
    {
        ToggleInvulnerability(false);
    }

    /// <summary>
    /// Used by the dash; if a hit's two-second timer is still pending, it still clears
    /// invulnerability when it fires.
    /// </summary>
    public IEnumerator DashInvulTimer(float duration)
    {
        ToggleInvulnerability(true);
        yield return new WaitForSeconds(duration);
        ToggleInvulnerability(false);
    }

    public int GetHealth()
    {
        return currentHealth;
    }
}
