/*
 * Story-sequence event that raises the saved "story_progress" to newStoryProgress, never lowering
 * it. It can optionally reload the scene through the investigation loader.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_ProgressStory", menuName = "Scriptable Objects/StorySequence Events/Set Story Variable")]
public class SSE_ProgressStory : SSEvent
{
    public int newStoryProgress = 0;

    public bool reloadScene = false;
    public override void OnEventStart()
    {
        base.OnEventStart();
        // A missing key loads as 0. A stored 2 with a target of 3 saves 3, while a stored 5 stays
        // 5.
        if (SaveSystem.instance.LoadInt("story_progress") < newStoryProgress)
        {
            SaveSystem.instance.Save("story_progress", newStoryProgress);
        }
        if(reloadScene && InvestgationLoader.instance != null)
        {
            InvestgationLoader.instance.ReloadScene();
        }

        OnEventFinished();
    }
}
