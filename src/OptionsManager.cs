/*
 * Drives an options screen. Awake sets the story mode toggle from the "StoryMode" PlayerPrefs
 * integer. Start fills the resolution dropdown from the screen's supported resolutions and selects
 * the current one. The public setters apply resolution, full screen and story mode changes.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class OptionsManager : MonoBehaviour
{
    public TMP_Dropdown resolutionDropdown;
    public Toggle storyModeToggle;
    List<string> options = new List<string>();
    Resolution[] resolutions;
    List<Resolution> filteredResolutions;
    int currentResolutionIndex = 0;

    private void Awake()
    {
        bool storyModeOn = PlayerPrefs.GetInt("StoryMode", 0) == 1;

        if (storyModeToggle == null)
        {
            Debug.LogWarning("Story Mode Toggle is not assigned in the inspector.");
            return;
        }

        storyModeToggle.isOn = storyModeOn;
    }

    private void Start()
    {
        resolutions = Screen.resolutions;
        // Distinct uses Resolution equality, so any entries that differ only in fields missing
        // from the label both remain and show as identical options.
        filteredResolutions = resolutions.Distinct().ToList();

        resolutionDropdown.ClearOptions();

        for (int i = 0; i < filteredResolutions.Count; i++)
        {
            string option = filteredResolutions[i].width + " x " + filteredResolutions[i].height;
            options.Add(option);

            // A later match overwrites an earlier one, and with no match the index stays 0, the
            // first option.
            if (filteredResolutions[i].width == Screen.currentResolution.width)
            {
                if (filteredResolutions[i].height == Screen.currentResolution.height)
                {
                    currentResolutionIndex = i;
                }
            }
        }

        resolutionDropdown.AddOptions(options);
        resolutionDropdown.value = currentResolutionIndex;
        resolutionDropdown.RefreshShownValue();

        // The listener is added after the value is set, so selecting the current resolution at
        // startup does not call SetResolution.
        resolutionDropdown.onValueChanged.AddListener(SetResolution);
    }

    public void SetResolution(int resolutionIndex)
    {
        Resolution resolution = filteredResolutions[resolutionIndex];
        // Keeps the present full screen state; the index maps straight into filteredResolutions
        // because the options were built in that order.
        Screen.SetResolution(resolution.width, resolution.height, Screen.fullScreen);
    }

    public void SetFullScreen(bool isFullScreen)
    {
        Screen.fullScreen = isFullScreen;
    }

    public void SetStoryMode(bool storyModeOn)
    {
        if (storyModeOn)
        {
            PlayerPrefs.SetInt("StoryMode", 1);
        }
        else
        {
            PlayerPrefs.SetInt("StoryMode", 0);
        }
    }
}
