/*
 * Forwards a scene change to the transition manager, using either the SceneName field or a name
 * passed in.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneChanger : MonoBehaviour
{
    public string SceneName;

    public void ChangeScene()
    {
        SceneTransitionManager.instance.StartSceneChange(SceneName);
    }

    public void ChangeScene(string sceneName)
    {
        SceneTransitionManager.instance.StartSceneChange(sceneName);
    }

    
}
