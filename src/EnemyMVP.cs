/*
 * When a trigger collider tagged "bullet" enters, destroys that bullet and this enemy together.
 */
using UnityEngine;

public class EnemyMVP : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Triggers with any other tag are ignored.
        if (collision != null && collision.gameObject.CompareTag("bullet"))
        {
            Destroy(collision.gameObject);
            Destroy(gameObject);
        }
    }
}
