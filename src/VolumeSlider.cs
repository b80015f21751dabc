/*
 * Links a UI Slider to the SFX or BGM mixer volume, choosing the channel by whether its parent's
 * name contains "SFX" or "BGM". Start restores the saved value; SetVolume applies it in decibels
 * and saves it.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class VolumeSlider : MonoBehaviour
{
    private Slider volumeSlider = null;

    void Awake()
    {
        volumeSlider = GetComponent<Slider>();
    }

    void Start()
    {
        // SFX is checked first, so a parent name containing both uses SFX.
        if (PlayerPrefs.HasKey("VolumeSFX") && transform.parent.name.Contains("SFX"))
        {
            volumeSlider.value = PlayerPrefs.GetFloat("VolumeSFX");
        }
        else if (PlayerPrefs.HasKey("VolumeBGM") && transform.parent.name.Contains("BGM"))
        {
            volumeSlider.value = PlayerPrefs.GetFloat("VolumeBGM");
        }
    }

    public void SetVolume()
    {
        if(transform.parent.name.Contains("SFX"))
        {
            // A value of 0.25 gives about −12 dB and 0 is floored to −80 dB; the raw value is
            // saved so AudioManager.Start can apply the same conversion.
            AudioManager.instance.SFXMixer.audioMixer.SetFloat("VolumeSFX", Mathf.Log10(Mathf.Max(volumeSlider.value, 0.0001f)) * 20);
            PlayerPrefs.SetFloat("VolumeSFX", volumeSlider.value);
        }
        else if (transform.parent.name.Contains("BGM"))
        {
            AudioManager.instance.BGMMixer.audioMixer.SetFloat("VolumeBGM", Mathf.Log10(Mathf.Max(volumeSlider.value, 0.0001f)) * 20);
            PlayerPrefs.SetFloat("VolumeBGM", volumeSlider.value);
        }
    }
}
