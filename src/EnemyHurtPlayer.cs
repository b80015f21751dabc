/*
 * Deals 1 damage to a Player-tagged object on a physical collision, if it has an IDamageable.
 */
using UnityEngine;

public class EnemyHurtPlayer : MonoBehaviour
{
    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.CompareTag("Player"))
        {
            Debug.Log("hurt player");
            collision.collider.GetComponent<IDamageable>()?.TakeDamage(1);
        }
    }
}
