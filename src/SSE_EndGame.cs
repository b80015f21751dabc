/*
 * Story-sequence event that starts the credits-scene transition and clears all in-memory save
 * data. It never finishes.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_EndGame", menuName = "Scriptable Objects/StorySequence Events/SSE_EndGame")]
public class SSE_EndGame : SSEvent
{
    public override void OnEventStart()
    {
        SceneTransitionManager.instance.StartSceneChange("CreditsScene");
        SaveSystem.instance.Clear();
        
    }
}
