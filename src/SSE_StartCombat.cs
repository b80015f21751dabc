/*
 * Story-sequence event that hides portraits, blocks interaction, fades out the music and plays a
 * combat transition sound. It then hands itself to the game manager to run combat.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "StartCombat", menuName = "Scriptable Objects/StorySequence Events/Start Combat")]
public class SSE_StartCombat : SSEvent
{
    public CombatPhase firstPhase;
    public StorySequence postCombatEvent;
    public string sceneOverride;

    public string combatSceneName;

    public StorySequence loseCombatEvent;

    public override void OnEventStart()
    {
        base.OnEventStart();
        if (PortraitManager.instance != null)
        {
            PortraitManager.instance.HidePortraits();
        }

        InteractionSystem.instance.DisableInteract();
        AudioManager.instance.FadeOutAllBGM(0.5f);
        AudioManager.instance.PlaySound(Resources.Load<AudioClip>("SFX/sfx_combat_transition"), AudioType.SFX, false);


        // The whole event is passed on, including its phases, scene names and follow-up sequences;
        // this method never calls OnEventFinished itself.
        GameManager.instance.TriggerCombat(this);
    }
}
