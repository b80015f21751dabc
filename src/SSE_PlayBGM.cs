/*
 * Story-sequence event that plays the assigned clip as BGM through the audio manager and finishes
 * without waiting for it.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "PlayBGM", menuName = "Scriptable Objects/StorySequence Events/BGM Event")]
public class SSE_PlayBGM : SSEvent
{
    [SerializeField] AudioClip bgm;

    public override void OnEventStart()
    {
        base.OnEventStart();
        AudioManager.instance.PlaySound(bgm, AudioType.BGM, true);
        OnEventFinished();
    }
}
