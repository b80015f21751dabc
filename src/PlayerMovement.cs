/*
 * Moves the player's rigidbody from input, smoothing the direction and scaling it by the combat
 * speed modifier. Movement stores the latest normalized input. FixedUpdate eases toward it and
 * applies velocity only while isControllable, which PlayerDash clears during a dash.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class PlayerMovement : MonoBehaviour
{
    public bool isControllable = true;
    public float playerSpeed = 2;

    private Vector2 playerDir;
    private Vector2 smoothedMovementInput;
    private Vector2 movementInputSmoothVelocity;

    private Rigidbody2D rb;

    private CombatManager encounter;
    public Vector2 screenBounds;
    public float playerHalfWidth;
    public float playerHalfHeight;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        playerHalfWidth = GetComponentInChildren<SpriteRenderer>().bounds.size.x / 2;
        playerHalfHeight = GetComponentInChildren<SpriteRenderer>().bounds.size.y / 2;

    }

    // Start is called before the first frame update
    void Start()
    {
        // Converting the screen's top-right pixel gives the world-space corner of the camera view.
        screenBounds = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0));
        // FixedUpdate reads this encounter's CombatSpeedModifier, so the scene needs a
        // CombatManager.
        encounter = FindFirstObjectByType<CombatManager>();

        if (encounter == null)
        {
            Debug.LogError("No Combat Manager in Combat Scene");
        }

    }

    private void OnDisable()
    {
        rb.linearVelocity = Vector2.zero;
    }

    private void FixedUpdate()
    {
        // Smoothing continues while control is off, so input held during a dash is already partly
        // eased in when control returns. The 0.1 is the smoothing time in seconds.
        smoothedMovementInput = Vector2.SmoothDamp(smoothedMovementInput, playerDir, ref movementInputSmoothVelocity, 0.1f);

        if (isControllable && enabled)
            rb.linearVelocity = smoothedMovementInput * playerSpeed * encounter.CombatSpeedModifier;

        Vector3 temp = this.transform.position;
        this.transform.position = temp;
    }

    public void Movement(InputAction.CallbackContext context)
    {
        playerDir = context.ReadValue<Vector2>().normalized;
    }

    public void ToggleMovement()
    {
        isControllable = !isControllable;
    }

    public void SetMovement(bool status)
    {
        isControllable = status;
    }
}
