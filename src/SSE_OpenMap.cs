/*
 * Story-sequence event that toggles the environment-select map and finishes immediately.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_OpenMap", menuName = "Scriptable Objects/StorySequence Events/SSE_OpenMap")]
public class SSE_OpenMap : SSEvent
{
    public override void OnEventStart()
    {
        EnvironmentSelectManager.instance.ToggleEnvironmentSelect();
        OnEventFinished();
    }

}
