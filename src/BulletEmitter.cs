using System.Collections.Generic;
using UnityEngine;

public class BulletEmitter : MonoBehaviour
{
    public GameObject bulletPrefab;
    public GameObject subBulletEmitterPrefab;
    public GameObject player;

    // Start is called before the first frame update
    void Start()
    {
        if (player == null)
        {
            player = GameObject.FindGameObjectWithTag("Player");
            if (player == null)
            {
                Debug.LogError("BulletEmitter: No player assigned and no GameObject with tag 'Player' found in scene for " + gameObject.name);
            }
        }

        if (bulletPrefab == null)
        {
            Debug.LogError("BulletEmitter: No bulletPrefab assigned on " + gameObject.name);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Enum of different bullet aiming types.
    /// </summary>
    public enum BulletAimType
    {
        FixedAngle,
        AimAtPlayer
    }

    /// <summary>
    /// Enum of different determiners of bullet behavior.
    /// </summary>
    public enum BulletComponents
    {
        Delayed,
        LaserSight,
        SubBulletEmitter
    }

    /// <summary>
    /// Enum of ways to decide the origin point of the bullet.
    /// </summary>
    public enum RelativeOrigin
    {
        Absolute,
        RelativeToPlayer,
        RelativeToEmitter,
        AbsoluteYRelativeXToPlayer,
        AbsoluteXRelativeYToPlayer
    }

    /// <summary>
    /// What data we need to spawn each bullet.
    /// We create a list of these and pass them into SpawnBullets() which will then instantiate the bullets based on this data.
    /// </summary>
    [System.Serializable]
    public struct BulletSpawnInfo
    {
        public RelativeOrigin relativeOrigin;
        public Vector2 position;
        public BulletAimType aimType;
        public List<BulletComponents> components;
        public float angleDegrees;
        public float bulletSpeed;
    }

    //Returns a list of the spawned bullets so we can manage them if necessary (e.g. pooling).
    public List<GameObject> SpawnBullets(List<BulletSpawnInfo> bulletsData)
    {
        List<GameObject> spawnedBullets = new List<GameObject>();
        // Nothing spawns during a standoff, and callers get an empty list.
        if (CombatManager.instance.inStandoff)
        {
            //No bullets during standoff.
            return spawnedBullets;
        }

        if (bulletsData == null)
        {
            return spawnedBullets;
        }

        foreach (var bulletData in bulletsData)
        {
            // Copy of the struct; it is not read later in this loop.
            BulletSpawnInfo bulletDataCopy = bulletData;

            GameObject newBullet = Instantiate(bulletPrefab);
            if (bulletData.components != null)
            {
                foreach (BulletComponents component in bulletData.components)
                {
                    switch (component)
                    {
                        case BulletComponents.Delayed:
                            newBullet.AddComponent<DelayedBullet>();
                            break;
                        case BulletComponents.LaserSight:
                            // The prefab must carry a LineRenderer; LaserSight only switches on
                            // one it already has.
                            newBullet.GetComponent<LineRenderer>().enabled = true;
                            break;
                        case BulletComponents.SubBulletEmitter:
                            if (subBulletEmitterPrefab != null)
                            {
                                // Parented to the bullet, so it moves with it and is destroyed
                                // along with it.
                                Instantiate(subBulletEmitterPrefab, newBullet.transform);
                            }
                            break;
                    }
                }
            }



            Vector2 finalDir;
            /*First we flip the y axis because in unity we use y for forward and back
             * but here we use y for up and down (left/right and up/down). This allows
             * us to just set rotation to whatever angle seperately.*/
            switch (bulletData.aimType)
            {
                case BulletAimType.FixedAngle:
                    float rad = bulletData.angleDegrees * Mathf.Deg2Rad;
                    // With 90 degrees meaning to the right, and 0 degrees meaning up.
                    Vector2 fixedDir = new Vector2(Mathf.Sin(rad), Mathf.Cos(rad));
                    fixedDir.Normalize();
                    finalDir = fixedDir;
                    break;
                case BulletAimType.AimAtPlayer:
                    // Needs a player; if none was found in Start this throws.
                    Vector2 dirToPlayer = (Vector2)(player.transform.position) - (Vector2)(this.gameObject.transform.position);
                    dirToPlayer.Normalize();
                    // Rotate the dir vector by the given angle anticlockwise
                    float aimRad = bulletData.angleDegrees * Mathf.Deg2Rad;
                    // A standard 2D rotation, so a positive angle turns anticlockwise, the
                    // opposite way from FixedAngle.
                    dirToPlayer = new Vector2(
                        dirToPlayer.x * Mathf.Cos(aimRad) - dirToPlayer.y * Mathf.Sin(aimRad),
                        dirToPlayer.x * Mathf.Sin(aimRad) + dirToPlayer.y * Mathf.Cos(aimRad));
                    finalDir = dirToPlayer;
                    break;
                default:
                    Debug.LogError("Unhandled BulletAimType in BulletEmitter.GenerateBullets()");
                    finalDir = Vector2.up; //Default to up if unhandled
                    break;
            }

            // For Absolute, position is a world point; for the other modes it is an offset added
            // to the emitter or player.
            switch (bulletData.relativeOrigin)
            {
                case RelativeOrigin.Absolute:
                    newBullet.transform.position = bulletData.position;
                    break;
                case RelativeOrigin.RelativeToEmitter:
                    newBullet.transform.position = (Vector2)(this.gameObject.transform.position) + bulletData.position;
                    break;
                case RelativeOrigin.RelativeToPlayer:
                    newBullet.transform.position = (Vector2)(player.transform.position) + bulletData.position;
                    break;
                case RelativeOrigin.AbsoluteYRelativeXToPlayer:
                    newBullet.transform.position = new Vector2(player.transform.position.x + bulletData.position.x, bulletData.position.y);
                    break;
                case RelativeOrigin.AbsoluteXRelativeYToPlayer:
                    newBullet.transform.position = new Vector2(bulletData.position.x, bulletData.position.y + player.transform.position.y);
                    break;
                default:
                    Debug.LogError("Unhandled RelativeOrigin in BulletEmitter.GenerateBullets()");
                    newBullet.transform.position = Vector2.zero;
                    break;
            }

            newBullet.GetComponent<Bullet>().bulletSpeed = bulletData.bulletSpeed;
            // Turns the bullet so its right axis faces finalDir; for up, SignedAngle gives 90
            // degrees.
            newBullet.transform.rotation = Quaternion.Euler(new Vector3(0, 0, Vector2.SignedAngle(Vector2.right, finalDir)));

            newBullet.tag = "EnemyBullet";
            spawnedBullets.Add(newBullet);
        }

        return spawnedBullets;

        //NOTE: with our current structure (where the emmitter has no rotation), the angle would be relative to the "forward" direction.
        //If the emmitter were to rotate, the angles generated would be relative to the emmitter's rotation instead.
    }
}
