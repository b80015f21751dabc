using UnityEngine;
using UnityEngine.InputSystem;

public class PlayerShooting : MonoBehaviour
{
    public GameObject bullet;
    public int bulletSpeed = 10;

    /// <summary>
    /// Fires one bullet per press toward the mouse cursor.
    /// </summary>
    public void Shoot(InputAction.CallbackContext context)
    {
        if (context.started)
        {
            // Flattened to 2D so the camera's depth does not tilt the aim.
            Vector3 aimDirection = ((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition) - (Vector2)transform.position).normalized;

            //Spawning bullets
            GameObject bulletClone = Instantiate(bullet); //Creating a clone of the bullet
            bulletClone.transform.position = transform.position; //Setting the position of the bullet to the gun's position on the player
            // Sprite faces up by default, so the angle is measured from Vector2.up.
            bulletClone.transform.rotation = Quaternion.Euler(new Vector3(0, 0, Vector2.SignedAngle(Vector2.up, aimDirection))); //Setting the bullet's rotation to the direction it is facing
            bulletClone.GetComponent<Rigidbody2D>().linearVelocity = new Vector2(aimDirection.x, aimDirection.y) * bulletSpeed; //Setting the bullet's velocity to directly forward, so it will fly in a gun-expected way
            // Tagged so collision code can tell player shots from others.
            bulletClone.tag = "PlayerBullet";
        }
    }
}
