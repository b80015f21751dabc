/*
 * Story-sequence event that starts fading out all background music over timer seconds and finishes
 * without waiting for the fade.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_FadeMusic", menuName = "Scriptable Objects/StorySequence Events/SSE_FadeOutMusic")]
public class SSE_FadeOutMusic : SSEvent
{
    public float timer;
    public override void OnEventStart()
    {
        base.OnEventStart();
        AudioManager.instance.FadeOutAllBGM(timer);
        OnEventFinished();
    }
}
