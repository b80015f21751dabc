/*
 * Turns a Blast's type and settings into the list of BulletSpawnInfo entries that
 * BulletEmitter.SpawnBullets later instantiates. GenerateBulletSpawnData is the entry point: it
 * picks one private generator by blastType, stores that generator's list in blast.bullets and
 * returns the same Blast object. Every generator copies blast.bulletSpeed and spawns relative to
 * the emitter. All types except Perpendicular aim at the player with an angular offset, while
 * Perpendicular computes fixed angles from the shooter and target positions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Assertions.Must;
using static BulletEmitter;

/// <summary>
/// This is a class that generates bullets for a given blast type.
/// </summary>
public static class BlastFunctions
{
    public enum BlastType
    {
        Single,
        Spread,
        CircularSpread,
        Perpendicular,
        Sniper,
        /// <summary>
        /// Custom has no case in GenerateBulletSpawnData, so a Custom blast keeps whatever list
        /// blast.bullets already holds.
        /// </summary>
        Custom
    }

    /// <summary>
    /// Changes the passed Blast and returns it; a null blast is returned as null with nothing
    /// generated. shootingObject and targetObject are read only by the Perpendicular case.
    /// </summary>
    public static Blast GenerateBulletSpawnData(Blast blast, GameObject shootingObject, GameObject targetObject)
    {
        if (blast == null)
        {
            return blast;
        }

        switch (blast.blastType)
        {
            case BlastType.Single:
                blast.bullets = GenerateSingleBlast(blast);
                break;
            case BlastType.Spread:
                blast.bullets = GenerateShotgunBlast(blast);
                break;
            case BlastType.CircularSpread:
                blast.bullets = GenerateCircularBlast(blast);
                break;
            case BlastType.Perpendicular:
                blast.bullets = GeneratePerpendicularBlast(blast, shootingObject, targetObject);
                break;
            case BlastType.Sniper:
                blast.bullets = GenerateSniperBlast(blast);
                break;
        }

        return blast;
    }

    private static List<BulletEmitter.BulletSpawnInfo> GenerateShotgunBlast(Blast blast)
    {
        List<BulletEmitter.BulletSpawnInfo> bulletsData = new List<BulletEmitter.BulletSpawnInfo>();
        // Steps i through bulletCount values centred on zero, 10 degrees apart. For 3 bullets, i
        // runs -1, 0, 1, giving offsets -10, 0 and 10. For 4, it runs -1.5, -0.5, 0.5, 1.5, giving
        // -15, -5, 5 and 15. A count of 0 starts at 0.5, fails the test at once and yields an
        // empty list.
        for (float i = -(float)blast.bulletCount / 2f+0.5f; i < (float)blast.bulletCount / 2f+0.5f; i += 1f)
        {
            BulletEmitter.BulletSpawnInfo bulletData = new BulletEmitter.BulletSpawnInfo
            {
                aimType = BulletEmitter.BulletAimType.AimAtPlayer,
                angleDegrees = i * 10,
                bulletSpeed = blast.bulletSpeed,
                relativeOrigin = BulletEmitter.RelativeOrigin.RelativeToEmitter
            };
            bulletsData.Add(bulletData);
        }
        return bulletsData;

    }

    private static List<BulletEmitter.BulletSpawnInfo> GenerateSingleBlast(Blast blast)
    {
        List<BulletEmitter.BulletSpawnInfo> bulletsData = new List<BulletEmitter.BulletSpawnInfo>();
        BulletEmitter.BulletSpawnInfo bulletData = new BulletEmitter.BulletSpawnInfo
        {
            aimType = BulletEmitter.BulletAimType.AimAtPlayer,
            angleDegrees = 0,
            bulletSpeed = blast.bulletSpeed,
            relativeOrigin = BulletEmitter.RelativeOrigin.RelativeToEmitter
        };
        bulletsData.Add(bulletData);
        return bulletsData;
    }

    private static List<BulletEmitter.BulletSpawnInfo> GenerateSniperBlast(Blast blast)
    {
        List<BulletEmitter.BulletSpawnInfo> bulletsData = new List<BulletEmitter.BulletSpawnInfo>();
        // Delayed and LaserSight make BulletEmitter add a DelayedBullet and enable the bullet's
        // LineRenderer, so the shot shows a sight line and holds still until the delay ends.
        BulletEmitter.BulletSpawnInfo bulletData = new BulletEmitter.BulletSpawnInfo
        {
            components = new List<BulletEmitter.BulletComponents> { BulletEmitter.BulletComponents.Delayed, BulletEmitter.BulletComponents.LaserSight },
            aimType = BulletEmitter.BulletAimType.AimAtPlayer,
            angleDegrees = 0,
            bulletSpeed = blast.bulletSpeed,
            relativeOrigin = BulletEmitter.RelativeOrigin.RelativeToEmitter
        };
        bulletsData.Add(bulletData);
        return bulletsData;
    }

    private static List<BulletEmitter.BulletSpawnInfo> GenerateCircularBlast(Blast blast)
    {
        List<BulletEmitter.BulletSpawnInfo> bulletsData = new List<BulletEmitter.BulletSpawnInfo>();
        // Spreads bulletCount bullets evenly over a full turn around the aim-at-player direction;
        // for example, 4 bullets get offsets 0, 90, 180 and 270. With 0 bullets the loop never
        // runs, so the division is never evaluated.
        for (int i = 0; i < blast.bulletCount; i++)
        {
            BulletEmitter.BulletSpawnInfo bulletData = new BulletEmitter.BulletSpawnInfo
            {
                aimType = BulletEmitter.BulletAimType.AimAtPlayer,
                angleDegrees = i * (360f / blast.bulletCount),
                bulletSpeed = blast.bulletSpeed,
                relativeOrigin = BulletEmitter.RelativeOrigin.RelativeToEmitter
            };
            bulletsData.Add(bulletData);
        }
        return bulletsData;
    }

    private static List<BulletEmitter.BulletSpawnInfo> GeneratePerpendicularBlast(Blast blast, GameObject shootingObject, GameObject targetObject) {
        List<BulletEmitter.BulletSpawnInfo> bulletsData = new List<BulletEmitter.BulletSpawnInfo>();
        if (shootingObject == null || targetObject == null)
        {
            Debug.LogError("GeneratePerpendicularBlast: shootingObject or targetObject is null");
            return bulletsData;
        }

        //Get direction from shootingObject to targetObject
        Vector2 origin = shootingObject.transform.position;
        Vector2 dir = ((Vector2)targetObject.transform.position - origin);
        // A target at almost the shooter's position gives no usable direction, so up is used
        // instead, and the two bullets then fly right and left.
        if (dir.sqrMagnitude < 1e-6f)
        {
            dir = Vector2.up;
        }
        else dir.Normalize();

        //Convert aim angle (0 degrees == up, 90 degrees == right)
        float baseAngleDeg = Mathf.Atan2(dir.x, dir.y) * Mathf.Rad2Deg;

        //Perpendicular angles (in same up-based convention) are +90 and -90
        float angleA = baseAngleDeg + 90f;
        float angleB = baseAngleDeg - 90f;

        bulletsData.Add(new BulletEmitter.BulletSpawnInfo
        {
            aimType = BulletEmitter.BulletAimType.FixedAngle,
            angleDegrees = angleA,
            bulletSpeed = blast.bulletSpeed,
            relativeOrigin = BulletEmitter.RelativeOrigin.RelativeToEmitter
        });

        bulletsData.Add(new BulletEmitter.BulletSpawnInfo
        {
            aimType = BulletEmitter.BulletAimType.FixedAngle,
            angleDegrees = angleB,
            bulletSpeed = blast.bulletSpeed,
            relativeOrigin = BulletEmitter.RelativeOrigin.RelativeToEmitter
        });

        return bulletsData;
    }

}
