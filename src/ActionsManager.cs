/*
 * Singleton holding events that other components invoke as menus or modes open (true) or close
 * (false), plus a combat-phase signal; fields stay null until something subscribes.
 */
using UnityEngine;

public class ActionsManager : MonoBehaviour
{
    public static ActionsManager instance;
    
    // Utility variables
    public System.Action<bool> storySequenceActive;
    public System.Action<bool> environmentSelectActive;
    public System.Action<bool> pauseMenuActive;
    public System.Action<bool> characterBiosMenuActive;
    public System.Action<bool> standoffActive;

    // Playtesting variables
    public System.Action combatPhaseStarted;


    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }

        instance = this;
    }
}
