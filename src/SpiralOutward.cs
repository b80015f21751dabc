/*
 * Moves this object outward along a spiral from where it started. Angle and radius both grow at a
 * steady rate per unit of combat delta time, and z is kept.
 */
using Actions;
using UnityEngine;

public class SpiralOutward : MonoBehaviour
{
    [SerializeField] private float outwardSpeed = 2f;
    [SerializeField] private float rotationSpeed = 180f;

    private float currentAngle = 0f;
    private float currentRadius = 0f;
    private Vector3 centerPosition;

    private void Start()
    {
        // The centre is captured once, so the spiral grows around the starting point even as the
        // object moves away from it.
        centerPosition = transform.position;
    }

    private void Update()
    {
        // The spiral advances by CombatManager's combat delta rather than Time.deltaTime.
        // rotationSpeed is in degrees per unit of that time.
        currentAngle += rotationSpeed * CombatManager.instance.GetCombatDt();
        currentRadius += outwardSpeed * CombatManager.instance.GetCombatDt();

        float angleInRadians = currentAngle * Mathf.Deg2Rad;

        // With the defaults, after 1 unit of combat time the angle is 180° and the radius is 2,
        // which puts the object at centre + (−2, 0).
        float x = centerPosition.x + currentRadius * Mathf.Cos(angleInRadians);
        float y = centerPosition.y + currentRadius * Mathf.Sin(angleInRadians);

        transform.position = new Vector3(x, y, transform.position.z);
    }
}
