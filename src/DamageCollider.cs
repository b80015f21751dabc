/*
 * On trigger contact, damages any IDamageable except its own side, using tags. It destroys itself
 * only when TakeDamage returns true.
 */
using UnityEngine;

public class DamageCollider : MonoBehaviour
{
    [SerializeField] public int damage = 1;

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision != null && collision.TryGetComponent<IDamageable>(out var damageable))
        {
            if (collision.CompareTag("Player") && transform.CompareTag("PlayerBullet"))
                return;
            if (collision.CompareTag("Enemy") && transform.CompareTag("EnemyBullet"))
                return;
            if (damageable.TakeDamage(damage))
                Destroy(gameObject);
        }
    }
}
