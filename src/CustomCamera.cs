using Unity.Mathematics;
using UnityEngine;

/// <summary>
/// Camera position is kept in Position and written to the transform each LateUpdate with the shake
/// offset added, so other code should read Position rather than the transform.
/// </summary>
public class CustomCamera : MonoBehaviour
{
    // --- singleton instance ---   
    public static CustomCamera Instance;
    // --- References ---

    [SerializeField] public Transform followTarget;
    [SerializeField] public Transform secondaryFollowTarget;
    [SerializeField] private float secondaryTargetMaxDistance = 3f;

    // Boundaries for camera movement
    private Vector2 minBounds = new Vector2(0f, 0f);
    private Vector2 maxBounds = new Vector2(0f, 0f);
    
    // --- Dont use the camera position directly use these to reference --- 
    public Vector3 Position; // World space position

    // Camera Shake Fields 
    [Range(0f, 5f)]
    public float TraumaDecay = 2.15f; 
    [Range(0f, 5f)] 
    public float MaxShakeMagnitude = 2.5f; 
    [Range(0f, 5f)]
    public float Frequency = 0.5f;
    private Vector3 CameraShakeOffset = Vector3.zero;

    private CameraState currentState; 

    public enum CameraState { FollowPlayer, ClueSelection }

    public Camera Camera => Camera.main;


    private float Trauma; 
    private float Seed; 

    // Awake & Start
    private void Awake()
    {
        Instance = this;
        Position = Camera.transform.position; // Get the camera position
    }

    private void OnEnable()
    {
        Position = Camera.transform.position; // Get the camera position 
    }

    private void Start()
    {
        Seed = UnityEngine.Random.value * 100f; 

        // Listen to standoff state changes
        ActionsManager.instance.standoffActive += (status) => StandoffCameraEvent(status);

        CalculateCameraBoundaries();
    }
    

    //  --- Camera Behavior ---  

    // Update Camera Position
    private void LateUpdate()
    {
        // In ClueSelection the follow is skipped and Position holds still, while shake still
        // applies.
        if (currentState == CameraState.FollowPlayer) 
        {
            UpdateCameraFollow();
        }
        
        UpdateCameraShake();  
        Camera.transform.position = Position + CameraShakeOffset;
    }

    // Camera Follow Logic
    private void UpdateCameraFollow()
    {
        if (followTarget != null)
        {
            Vector3 targetPos = followTarget.position;

            // If we have a secondary follow target, adjust the camera to be in the middle of both targets, but no further than maxDistance from the primary target
            if (secondaryFollowTarget != null)
            {
                Vector3 secondaryTargetPos = secondaryFollowTarget.position;

                // Calculate the midpoint between the two targets
                Vector3 midPoint = (targetPos + secondaryTargetPos) / 2f;

                // Check if the distance between the midpoint and the primary target exceeds the max distance
                float distance = (midPoint - targetPos).magnitude;

                if (distance > secondaryTargetMaxDistance)
                {
                    // The camera sits at the midpoint of both targets, but never further than
                    // secondaryTargetMaxDistance from the primary. Primary at 0 and secondary at
                    // 10 give midpoint 5, clamped to 3.
                    midPoint = targetPos + (midPoint - targetPos).normalized * secondaryTargetMaxDistance;
                }

                // Update the target position with the adjusted midpoint
                targetPos = midPoint;
            } 

            // Keep z at the same as the camera
            targetPos.z = -10f;

            
            // Follow uses combat time, so slowed combat slows the follow too; shake uses
            // Time.deltaTime.
            Position = Vector3.Lerp(Position, ClampTargetPosition(targetPos), 4f * CombatManager.instance.GetCombatDt());
        }
    }

    // Camera Shake Logic
    private void UpdateCameraShake()
    {
        if (Trauma > 0) // Camera Shake
        {
            // Squaring trauma makes small amounts barely shake: trauma 0.5 gives a quarter of
            // MaxShakeMagnitude.
            float shake = Mathf.Pow(Trauma, 2); // Make the shake more dramatic (Quadratic)
            // Separate noise rows per axis (Seed, Seed+1, Seed+2) keep the axes uncorrelated; each
            // term is remapped from 0..1 to -1..1.
            Vector3 shakeOffset = new Vector3 (
                (Mathf.PerlinNoise(Seed, Time.time * Frequency) - 0.5f) * 2f,
                (Mathf.PerlinNoise(Seed + 1f, Time.time * Frequency) - 0.5f) * 2f,
                (Mathf.PerlinNoise(Seed + 2f, Time.time * Frequency) - 0.5f) * 2f
            ) * MaxShakeMagnitude * shake; // Scale the shake with trauma
            
            // Set the camera shake offset 
            CameraShakeOffset = shakeOffset;

            // Decay the trauma
            Trauma -= TraumaDecay * Time.deltaTime;
        }

        else 
        {
            // Once trauma runs out, the offset eases back to zero rather than snapping.
            CameraShakeOffset = Vector3.Lerp(CameraShakeOffset, Vector3.zero, Time.deltaTime * Frequency);
        }
    }

    // --- Public Methods ---

    // Add Trauma To Camera
    public void AddTrauma(float amount)
    {
        // Trauma stays within 0..1, so repeated hits saturate instead of stacking.
        Trauma = Mathf.Clamp01(Trauma + amount);
    }
    // Set Camera State
    public void CameraSetState(CameraState nextState)
    {
        currentState = nextState; 
    }

    // Change Camera State based on standoff state
    public void StandoffCameraEvent(bool status)
    {
        if (status == true)
        {
            CameraSetState(CameraState.ClueSelection);
        }

        else
        {
            CameraSetState(CameraState.FollowPlayer);
        }
    }

    
    // -- CAMERA BOUNDARIES --
    private void CalculateCameraBoundaries() 
    {
        // Find all objects with the "ScreenBoundary" tag
        GameObject[] boundaries = GameObject.FindGameObjectsWithTag("ScreenBoundary");

        // With no boundaries, the bounds are infinite and the clamp does nothing. The loop then
        // runs zero times.
        if (boundaries.Length == 0)
        {
            minBounds = new Vector2(float.NegativeInfinity, float.NegativeInfinity);
            maxBounds = new Vector2(float.PositiveInfinity, float.PositiveInfinity);
        }

        // Get the camera's size (width/height) based on its orthographic size and aspect ratio
        float camWidth = Camera.orthographicSize * Camera.aspect;
        float camHeight = Camera.orthographicSize;

        // Iterate through all boundaries and calculate the camera's min/max bounds
        foreach (GameObject boundary in boundaries)
        {
            BoxCollider2D boundaryCollider = boundary.GetComponent<BoxCollider2D>();
            if (boundaryCollider == null) continue;

            // Get the bounding box of the boundary (using its scale & transform)
            float boundaryMaxX = boundary.transform.position.x + boundary.transform.lossyScale.x / 2f;
            float boundaryMinX = boundary.transform.position.x - boundary.transform.lossyScale.x / 2f;
            float boundaryMaxY = boundary.transform.position.y + boundary.transform.lossyScale.y / 2f;
            float boundaryMinY = boundary.transform.position.y - boundary.transform.lossyScale.y / 2f;

            // Update the min and max bounds for the camera based on the boundary
            minBounds.x = Mathf.Min(minBounds.x, boundaryMaxX + camWidth);
            maxBounds.x = Mathf.Max(maxBounds.x, boundaryMinX - camWidth);
            minBounds.y = Mathf.Min(minBounds.y, boundaryMaxY + camHeight);
            maxBounds.y = Mathf.Max(maxBounds.y, boundaryMinY - camHeight);
        }
    }

    // Clamp the target position to the calculated boundaries
    private Vector3 ClampTargetPosition(Vector3 targetPos)
    {
        // Clamp the target position within the camera's bounds
        targetPos.x = Mathf.Clamp(targetPos.x, minBounds.x, maxBounds.x);
        targetPos.y = Mathf.Clamp(targetPos.y, minBounds.y, maxBounds.y);

        return targetPos;
    }

}
