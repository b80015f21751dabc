/*
 * Gives static access to the player's components and routes health events to the combat systems.
 * Awake caches the components and sets Instance. OnEnable and OnDisable subscribe to and
 * unsubscribe from the damage and death events. TogglePlayer switches dash, movement, input and
 * damage together.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class PlayerManager : MonoBehaviour
{
    public static PlayerManager Instance;

    [SerializeField] private AudioClip playerHitSound;

    public HealthComponent Health { get; private set; }
    public PlayerDash Dash { get; private set; }
    public PlayerMovement Movement { get; private set; }
    public PlayerInput Input { get; private set; }

    private void Awake()
    {
        // Instance is overwritten by whichever PlayerManager wakes last.
        Instance = this;
        
        Health = GetComponent<HealthComponent>();
        Dash = GetComponent<PlayerDash>();
        Movement = GetComponent<PlayerMovement>();
        Input = GetComponent<PlayerInput>();
    }

    private void OnEnable()
    {
        Health.OnDamage.AddListener(OnDamaged);
        Health.OnDeath.AddListener(OnDeath);
    }

    public void TogglePlayer(bool status)
    {
        Dash.enabled = status;
        Movement.enabled = status;
        Movement.isControllable = status;
        Input.enabled = status;
        Health.IgnoreDamage = !status; //invert because of inverts
    }

    private void OnDamaged()
    {
        CustomCamera.Instance.AddTrauma(0.5f);
        // Each damage event shakes the camera, removes a heart from the combat health bar, tells
        // the combat manager and plays the hit sound at the player's position.
        CombatManager.instance.playerHealthBar.RemoveLife();
        CombatManager.instance.TakeDamage();
        AudioManager.instance.PlaySound(playerHitSound, AudioType.SFX, false, 1f, 1f, 1f, gameObject.transform.position);
    }

    private void OnDeath()
    {
        CombatManager.instance.StartLoseState();
    }

    private void OnDisable()
    {
        Health.OnDamage.RemoveListener(OnDamaged);
        Health.OnDeath.RemoveListener(OnDeath);
    }
}
