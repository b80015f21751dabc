/*
 * Manual test: starts the serialized object's clip as looping BGM; E fades out all BGM and F stops
 * every sound.
 */
using UnityEngine;

public class AudioTest : MonoBehaviour
{
    [SerializeField]
    private GameObject testAudio = null;

    private void Start()
    {
        AudioManager.instance.PlaySound(testAudio.GetComponent<AudioSource>().clip, AudioType.BGM, true);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.E))
        {
            AudioManager.instance.FadeOutAllBGM();
        }

        if (Input.GetKeyDown(KeyCode.F))
        {
            AudioManager.instance.StopAllSound();
        }
    }
}
