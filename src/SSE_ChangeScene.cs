/*
 * Story-sequence event that hides any portraits and starts a transition to the named scene.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Change Scene", menuName = "Scriptable Objects/StorySequence Events/Change Scene")]
public class SSE_ChangeScene : SSEvent
{
    public string sceneName;

    public override void OnEventStart()
    {
        base.OnEventStart();
        if(PortraitManager.instance != null)
        {
            PortraitManager.instance.HidePortraits();
        }
        // OnEventFinished is never called here, so a running sequence does not move past this
        // event.
        SceneTransitionManager.instance.StartSceneChange(sceneName);
    }
}
