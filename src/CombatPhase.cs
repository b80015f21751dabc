/*
 * Asset that configures one combat phase. It holds the bullets offered, which of them count as
 * correct, the story sequence each one triggers, the enemy's attack pools and timing, and the
 * phase length. It also links to the following phase, so phases form a chain that ends at a null
 * nextPhase.
 */
using UnityEngine;
using System.Collections.Generic;

[CreateAssetMenu(fileName = "CombatPhase", menuName = "Scriptable Objects/Combat Phase")]
public class CombatPhase : ScriptableObject
{
    public InventoryItem[] availableBullets;
    [SerializeField] bulletEvent[] correctBullets;
    [SerializeField] bulletEvent[] wrongBulletOverrides;
    public string argumentShield;
    [SerializeField] StorySequence onWrongSequence;
    public float lengthSeconds = 20;

    public List<EnemyController.WeightedAttack> enemyAttackPool;
    public List<EnemyController.WeightedAttack> enemyThemedAttackPool;
    public float enemyAttackDelay = 0.75f;

    public Attack enemyFirstAttack;
    public ThemedAttackBase enemyFirstThemedAttack;
    public float enemyFirstThemedAttackDelay;

    public CombatPhase nextPhase;

    public StorySequence introSequence;
    public StorySequence preStandoffSequence;

    /// <summary>
    /// Returns one name per entry, in availableBullets order.
    /// </summary>
    public string[] GetBulletNames()
    {
        string[] names = new string[availableBullets.Length];
        for (int i = 0; i < availableBullets.Length; i++)
        {
            names[i] = availableBullets[i].displayName;
        }
        return names;
    }

    /// <summary>
    /// Matches by object reference, unlike the string overload below.
    /// </summary>
    public bool IsCorrect(InventoryItem item)
    {
        // Check if the provided InventoryItem is in the correctBullets array
        foreach (var correctBullet in correctBullets)
        {
            if (correctBullet.item == item)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A string matches if it equals either the item's internalName or its displayName.
    /// </summary>
    public bool IsCorrect(string item)
    {
        // Check if the provided internal name exists in the correctBullets array
        foreach (var correctBullet in correctBullets)
        {
            if (correctBullet.item.internalName == item ||
                correctBullet.item.displayName == item)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The first matching correct entry wins. Null means the name is not a correct bullet.
    /// </summary>
    public StorySequence GetCorrectSequence(string item)
    {
        foreach (var bullet in correctBullets)
        {
            if (bullet.item.internalName == item ||
                bullet.item.displayName == item)
            {
                return bullet.sequence;
            }
        }
        return null;
    }

    /// <summary>
    /// A wrong-bullet override for this name takes precedence. Otherwise the phase's shared
    /// onWrongSequence is returned.
    /// </summary>
    public StorySequence GetWrongSequence(string item)
    {
        foreach (var bullet in wrongBulletOverrides)
        {
            if (bullet.item.internalName == item ||
                bullet.item.displayName == item)
            {
                return bullet.sequence;
            }
        }
        return onWrongSequence;
    }
}
