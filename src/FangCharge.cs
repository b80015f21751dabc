using UnityEngine;

[CreateAssetMenu(fileName = "tempFang", menuName = "Scriptable Objects/Themed Attacks/Fang Charge", order = 3)]
public class FangCharge : ThemedAttackBase
{
    [SerializeField] public float chargeOvershootDistance = 0.5f;
    [SerializeField] public float fangSpriteOffset = 0.5f;

    [SerializeField] public GameObject chargeSignifier;
    [SerializeField] public GameObject fangsPrefab;
    [SerializeField] private AudioClip windupSound;
    [SerializeField] private AudioClip attackSound;
    [SerializeField] private float windupVolume = 1.0f;
    [SerializeField] private float attackVolume = 1.0f;

    GameObject chargeSignifierInstance;
    GameObject fangs;
    ActionList.MoveAction charge;
    GameObject enemy;
    Vector2 chargeTarget;
    Vector2 chargeDir;
    Quaternion chargeRotation;

    protected override void StartWindup()
    {
        //get reference to enemy and disable AI movement
        enemy = FindAnyObjectByType<EnemyController>().gameObject;
        // Flag and disabled EnemyMovement together keep AI steering from fighting the scripted
        // charge; both are restored in StartRecovery.
        movementOverride = true;
        enemy.GetComponent<EnemyMovement>().enabled = false;

        //get the target destination of the boss and calculate the overshoot position
        chargeTarget = GameObject.FindGameObjectWithTag("Player").transform.position;
        chargeDir = (chargeTarget - (Vector2)enemy.transform.position).normalized;
        // The target is pushed past the player so the boss runs through them; with overshoot 0.5
        // and a player 4 units away the charge covers 4.5 units.
        chargeTarget += chargeDir * chargeOvershootDistance;

        //get the center of the charge path
        Vector2 center = (chargeTarget + (Vector2)enemy.transform.position) / 2;

        //calculate indicator's rotation
        if (chargeDir != Vector2.zero)
        {
            //get angle in deg
            float angle = Mathf.Atan2(chargeDir.y, chargeDir.x) * Mathf.Rad2Deg;
            // The extra 90 degrees turns a sprite drawn along its Y axis to face the charge
            // direction.
            chargeRotation = Quaternion.Euler(new Vector3(0f, 0f, angle + 90));
        }

        //instantiate indicator
        chargeSignifierInstance = Instantiate(chargeSignifier, center, chargeRotation);

        //adjust indicator's size based on the charge distance
        chargeSignifierInstance.transform.localScale = new Vector3(
                                chargeSignifierInstance.transform.localScale.x,
                                chargeSignifierInstance.transform.localScale.y * (chargeTarget - (Vector2)enemy.transform.position).magnitude,
                                1f
        );

        // play windup sound
        AudioManager.instance.PlaySound(windupSound, AudioType.SFX, false, windupVolume,
                                        1f, 1f, center);
    }

    protected override void StartAttack()
    {
        //destroy the indicator
        Destroy(chargeSignifierInstance);

        //instantiate fangs and adjust position/direction
        fangs = Instantiate(fangsPrefab, enemy.transform);
        // The fangs are parented to the boss, so they ride along with the charge at a fixed offset
        // in front.
        fangs.transform.localPosition = chargeDir * fangSpriteOffset;
        fangs.transform.rotation = chargeRotation;

        //move boss to and past the target
        charge = new ActionList.MoveAction(enemy, chargeTarget, attackDuration, ActionList.EaseInOut);

        // play attack sound
        AudioManager.instance.PlaySound(attackSound, AudioType.SFX, false, attackVolume,
                                        1f, 1f, fangs.transform.position);

        // The move runs for attackDuration through ActionList, independent of UpdateAttack, which
        // does nothing.
        ActionList.instance.Add(charge);
    }

    protected override void UpdateAttack()
    {
    }

    protected override void StartRecovery()
    {
        //gain back movement control
        enemy.GetComponent<EnemyMovement>().enabled = true;
        movementOverride = false;
        Destroy(fangs);
    }

    public override void Interrupt()
    {
        Destroy(chargeSignifierInstance);
        Destroy(fangs);
        movementOverride = false;
        // Interrupt does not re-enable EnemyMovement; only StartRecovery does.
        ActionList.instance.Remove(charge);
    }
}
