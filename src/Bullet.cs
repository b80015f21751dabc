/*
 * Moves the bullet along its local right axis at bulletSpeed per combat time step, and destroys it
 * once lifetime, counted in the same combat time, runs out.
 */
using UnityEngine;

public class Bullet : MonoBehaviour
{
    public float lifetime = 15f;
    public float bulletSpeed = 5f;

    private CombatManager combat;
    void Start()
    {
        combat = FindFirstObjectByType<CombatManager>();
    }

    // Update is called once per frame
    void Update()
    {
        lifetime -= combat.GetCombatDt();
        if (lifetime <= 0)
        {
            Destroy(gameObject);
        }

        transform.position += transform.right * bulletSpeed * combat.GetCombatDt();
    }
}
