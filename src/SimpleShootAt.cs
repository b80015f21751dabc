/*
 * Fires a bullet prefab at target every secondsPerBullet. Each bullet spawns spawnDistance along
 * the aim direction and moves at a fixed speed. It uses Time.deltaTime rather than CombatManager's
 * GetCombatDt, so CombatSpeedModifier does not affect it.
 */
using UnityEngine;

public class SimpleShootAt : MonoBehaviour
{
    [SerializeField] float secondsPerBullet = 1;
    [SerializeField] float bulletSpeed = 10;
    [SerializeField] float spawnDistance = 1.5f;
    [SerializeField] GameObject bullet;
    [SerializeField] Transform target;
    float timer;


    struct bulletSpawnInfo
    {
        int degOffset;
        float bulletSpeed;
        Vector2 target;
    }

    void Start()
    {
        timer = secondsPerBullet;
    }

    void Update()
    {
        timer -= Time.deltaTime;
        if (timer < 0)
        {
            // Adding the interval keeps the leftover time, so the firing rate stays steady.
            timer += secondsPerBullet;

            //spawn bullet
            GameObject cloneBullet = Instantiate(bullet);

            Vector2 dir = target.position - transform.position;
            dir.Normalize();

            //move bullet
            cloneBullet.transform.position = (Vector2)transform.position + dir * spawnDistance;

            cloneBullet.GetComponent<Rigidbody2D>().linearVelocity = dir * bulletSpeed;

            // Turns the bullet's up axis toward dir. Aiming right gives −90 degrees.
            cloneBullet.transform.rotation = Quaternion.Euler(new Vector3(0, 0, Vector2.SignedAngle(Vector2.up, dir)));
        }
    }
}
