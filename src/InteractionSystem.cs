using UnityEngine;

/// <summary>
/// Singleton switch for whether the player may interact with the world; the last call wins.
/// </summary>
public class InteractionSystem : MonoBehaviour
{
    public static InteractionSystem instance;

    public bool canInteract { get; private set; } = true;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
    }

    public void EnableInteract()
    {
        canInteract = true;
    }

    public void DisableInteract()
    {
        canInteract = false;
    }
}
