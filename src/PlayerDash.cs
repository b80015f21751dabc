/*
 * Gives the player a short burst in the held direction, with a trail, a sound and brief
 * invulnerability. Dash, bound to an input action, checks canDash and a nonzero direction, then
 * starts the dash coroutine together with HealthComponent's DashInvulTimer. The coroutine suspends
 * PlayerMovement control for dashDuration, then waits dashCooldown before allowing another dash.
 * ResetDash runs on disable, stops the coroutines and reopens dashing.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.InputSystem;

public class PlayerDash : MonoBehaviour
{
    [SerializeField] private AudioClip sfxDash;

    public int dashSpeed = 10;
    public float dashDuration = 0.2f;
    public float dashCooldown = 0.1f;
    public float iFramesDuration = 0.1f;

    private Rigidbody2D rb;
    private bool canDash = true;
    private Vector2 dashDirection;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    private void OnDisable()
    {
        ResetDash();
    }

    private void ResetDash()
    {
        StopAllCoroutines();

        GetComponentInChildren<TrailRenderer>().emitting = false;
        canDash = true;
    }

    public void Dash(InputAction.CallbackContext context)
    {
        if (!enabled)
            return;

        //if was pushed and can dash
        if (context.started && canDash)
        {
            // The direction comes from the legacy axes rather than the action's value. Normalizing
            // makes a diagonal dash as fast as a straight one.
            dashDirection = new Vector2(Input.GetAxisRaw("Horizontal"), Input.GetAxisRaw("Vertical")).normalized;

            //dont doash if not pressing direction
            if (dashDirection == Vector2.zero)
                return;

            StartCoroutine(Dash());
            StartCoroutine(GetComponent<HealthComponent>().DashInvulTimer(iFramesDuration));
        }
    }

    private IEnumerator Dash()
    {
        canDash = false;
        // Velocity is set once here. Control is switched off so that PlayerMovement's FixedUpdate
        // does not overwrite it during the dash.
        rb.linearVelocity = dashDirection * dashSpeed;
        GetComponent<PlayerMovement>().SetMovement(false);

        GetComponentInChildren<TrailRenderer>().emitting = true;
        GetComponentInChildren<TrailRenderer>().time = dashDuration;

        AudioManager.instance.PlaySound(sfxDash, AudioType.SFX, false);

        yield return new WaitForSeconds(dashDuration);

        GetComponent<PlayerMovement>().SetMovement(true);

        GetComponentInChildren<TrailRenderer>().emitting = false;
        yield return new WaitForSeconds(dashCooldown);
        canDash = true;
    }
}
