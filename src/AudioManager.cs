/*
 * Plays each sound on its own object spawned from a prefab, sends it to the SFX or BGM mixer
 * group, and records it in a list per category. Those lists let sounds be stopped or faded in
 * bulk. Non-looping sounds destroy their object after the clip length. Fades are queued on
 * ActionList as LerpVolume, and fade-outs also destroy the object once the fade is over. Start
 * applies saved or slider volumes to the mixers in decibels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class AudioManager : MonoBehaviour
{

    public static AudioManager instance;

    /// <summary>
    /// Entries can already be destroyed, e.g. finished one-shots, so every loop checks for null.
    /// </summary>
    private List<AudioSource> currentPlayingBGM = new List<AudioSource>();
    private List<AudioSource> currentPlayingSFX = new List<AudioSource>();

    [SerializeField]
    private GameObject audioObjPrefab = null;

    [SerializeField]
    private AudioMixerGroup sfxMixer = null;

    [SerializeField]
    private AudioMixerGroup bgmMixer = null;

    [SerializeField]
    private Slider bgmVolumeSlider = null;

    [SerializeField]
    private Slider sfxVolumeSlider = null;

    public AudioClip testClip = null;

    public AudioMixerGroup SFXMixer => sfxMixer;
    public AudioMixerGroup BGMMixer => bgmMixer;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }

        instance = this;
    }

    void Start()
    {
        // Converts a linear 0–1 value to decibels as 20·log10, floored at 0.0001 (−80 dB); 0.5
        // gives about −6 dB. A saved PlayerPrefs value wins over the slider's value.
        bgmMixer.audioMixer.SetFloat("VolumeBGM", Mathf.Log10(Mathf.Max(PlayerPrefs.HasKey("VolumeBGM") ? PlayerPrefs.GetFloat("VolumeBGM") : bgmVolumeSlider.value, .0001f)) * 20);
        sfxMixer.audioMixer.SetFloat("VolumeSFX", Mathf.Log10(Mathf.Max(PlayerPrefs.HasKey("VolumeSFX") ? PlayerPrefs.GetFloat("VolumeSFX") : sfxVolumeSlider.value, .0001f)) * 20);
    }

    /// <summary>
    /// The position parameter is a world position; it only matters when spatialBlend is above 0.
    /// A transitionTime above 0 fades the new source in from silence to its volume.
    /// </summary>
    public void PlaySound(AudioClip clip, AudioType type = AudioType.SFX, bool looping = false, float volume = 1, float pitch = 1, float spatialBlend = 0, Vector3 position = new Vector3(), float transitionTime = 0)
    {
        // The prefab must carry an AudioSource.
        GameObject audioObj = Instantiate(audioObjPrefab);
        audioObj.name = "Audio: " + clip.name;
        audioObj.transform.position = position;
        AudioSource aud = audioObj.GetComponent<AudioSource>();
        switch (type)
        {
            case AudioType.SFX:
                aud.outputAudioMixerGroup = sfxMixer;
                break;
            case AudioType.BGM:
                aud.outputAudioMixerGroup = bgmMixer;
                break;
        }
        aud.clip = clip;
        // When fading, the sound starts silent and LerpVolume below raises it to volume.
        aud.volume = transitionTime > 0 ? 0 : volume;
        aud.pitch = pitch;
        aud.loop = looping;
        aud.spatialBlend = spatialBlend;
        aud.Play();
        // Any type other than SFX is tracked as BGM.
        if (type == AudioType.SFX)
        {
            currentPlayingSFX.Add(aud);
        } else
        {
            currentPlayingBGM.Add(aud);
        }
        if (!looping)
        {
            // Waits clip.length seconds of scaled time.
            StartCoroutine(DestroyAudioObj(audioObj, clip.length));
        }
        if (transitionTime > 0)
        {
            ActionList.instance.Add(new ActionList.LerpVolume(audioObj, volume, transitionTime));
        }
        aud.Play();
    }

    /// <summary>
    /// Loads the clip from Resources; note the parameter order differs from the clip overload, and
    /// no fade-in is offered.
    /// </summary>
    public void PlaySound(string clipPath, AudioType type=AudioType.SFX, float _volume = 1, float _pitch = 1, bool isLooping = false, float spatialBlend = 0, Vector3 position = new Vector3())
    {
        AudioClip clip = (AudioClip)Resources.Load(clipPath);
        PlaySound(clip, type, isLooping, _volume, _pitch, spatialBlend, position);
    }

    public void StopAllSound()
    {
        StopAllBGM();
        StopAllSFX(); 
    }

    /// <summary>
    /// Destroys immediately and forgets all entries.
    /// </summary>
    public void StopAllBGM()
    {
        foreach (AudioSource aud in currentPlayingBGM)
        {
            if (aud != null)
            {
                Destroy(aud.gameObject);
            }
        }
        currentPlayingBGM.Clear();
    }

    public void StopAllSFX()
    {
        foreach (AudioSource aud in currentPlayingSFX)
        {
            if (aud != null)
            {
                Destroy(aud.gameObject);
            }
        }
        currentPlayingSFX.Clear();
    }

    /// <summary>
    /// Always fades to full volume, whatever volume the sound was started with.
    /// </summary>
    public void FadeInAllBGM(float timer=0.5f)
    {
        foreach (AudioSource aud in currentPlayingBGM)
        {
            if (aud != null)
            {
                ActionList.instance.Add(new ActionList.LerpVolume(aud.gameObject, 1, timer));
            }
        }
    }

    public void FadeInAllSFX(float timer = 0.5f)
    {
        foreach (AudioSource aud in currentPlayingSFX)
        {
            if (aud != null)
            {
                ActionList.instance.Add(new ActionList.LerpVolume(aud.gameObject, 1, timer));
            }
        }
    }

    /// <summary>
    /// Entries are forgotten at once, so later Stop or Fade calls no longer reach these fading
    /// sounds.
    /// </summary>
    public void FadeOutAllBGM(float timer=0.5f)
    {
        foreach (AudioSource aud in currentPlayingBGM)
        {
            if (aud != null)
            {
                ActionList.instance.Add(new ActionList.LerpVolume(aud.gameObject, 0, timer));
                StartCoroutine(DestroyAudioObj(aud.gameObject, timer));
            }
        }
        currentPlayingBGM.Clear();
    }

    public void FadeOutAllSFX(float timer = 0.5f)
    {
        foreach (AudioSource aud in currentPlayingSFX)
        {
            if (aud != null)
            {
                ActionList.instance.Add(new ActionList.LerpVolume(aud.gameObject, 0, timer));
                StartCoroutine(DestroyAudioObj(aud.gameObject, timer));
            }
        }
        currentPlayingSFX.Clear();
    }

    IEnumerator DestroyAudioObj(GameObject obj, float delay)
    {
        yield return new WaitForSeconds(delay);
        Destroy(obj);
    }
}
