using UnityEngine;

public class DelayedBullet : MonoBehaviour
{
    /// <summary>
    /// Counts down in unscaled combat terms, not on the combat clock the Bullet uses.
    /// </summary>
    private float delay = 1f;
    private Bullet bullet;
    void Start()
    {
        // The Bullet stays disabled until the delay runs out, so it neither moves nor ages before
        // then.
        bullet = GetComponent<Bullet>();
        if (bullet == null)
        {
            Debug.LogError("DelayedBullet requires a Bullet component on the same GameObject.");
            return;
        }

        //Make sure the bullet is disabled in Start as well (safety).
        //Disable just the Bullet component so this component's Update can handle the countdown.
        bullet.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        delay -= Time.deltaTime;
        if (delay <= 0 && bullet != null)
        {
            bullet.enabled = true;
            this.enabled = false; //disable this component after enabling the bullet
            // Assumes a LineRenderer sits on the bullet prefab.
            GetComponent<LineRenderer>().enabled = false; //disable line renderer
        }
    }
}
