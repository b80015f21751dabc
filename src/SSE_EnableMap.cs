/*
 * Story-sequence event that writes the enable flag under the "canExitEnvironment" save key and
 * finishes at once.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_EnableMap", menuName = "Scriptable Objects/StorySequence Events/SSE_EnableMap")]
public class SSE_EnableMap : SSEvent
{
    public bool enable;
    public override void OnEventStart()
    {
        SaveSystem.instance.Save<bool>("canExitEnvironment", enable);
        OnEventFinished();
    }
}
