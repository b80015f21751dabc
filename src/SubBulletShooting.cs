/*
 * Fires one attack's sub-bullets from an emitter once a delay has elapsed. Start fills in a
 * missing emitter or target and prepares the attack's bullets. Update counts down with combat
 * delta time and spawns the first blast when the count reaches zero. After that the timer is reset
 * if looping is true; otherwise the component disables itself.
 */
using UnityEngine;
using Unity.VisualScripting;

public class SubBulletShooting : MonoBehaviour
{
    public float delay = 0.75f;
    public BulletEmitter emitter;
    float timer;
    public Attack subBulletAttack;
    bool looping;
    public GameObject target;

    void Start()
    {
        if (emitter == null)
        {
            // Falls back to a BulletEmitter on the same object.
            emitter = GetComponent<BulletEmitter>();
        }

        if (target == null)
        {
            // If no target is set, the player's object is used.
            target = PlayerManager.Instance.gameObject;
        }

        if (subBulletAttack != null && emitter != null && target != null)
        {
            subBulletAttack.GenerateBulletsInAttack(emitter.gameObject, target);
        }

        // The first shot comes after delay units of combat time.
        timer = delay;
    }

    void Update()
    {
        timer -= CombatManager.instance.GetCombatDt();

        if (timer <= 0)
        {
            if (emitter != null && subBulletAttack != null)
                emitter.SpawnBullets(subBulletAttack.blasts[0].bullets);

            if (looping)
            {
                timer = delay;
            }
            else
            {
                // Disabling stops Update, so the shot is not repeated.
                enabled = false;
            }
        }
    }
}
