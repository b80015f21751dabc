/*
 * Shows one dialogue line at a time with a typewriter effect and plays the box's entry animation.
 * DialogueSystem instantiates it and calls SetText for each line. SetText stops any running
 * coroutines and starts TypeText, which reveals characters, runs inline {tag} effects and finally
 * calls StopTyping. StopTyping marks the line done, shows the advance marker and, in auto mode,
 * starts AutoSkip, which calls DialogueSystem.NextLine after 1.5 s. finishedTyping is the shared
 * flag that DialogueSystem reads to choose between finishing the line and advancing.
 */
using System.Collections;
using System.Globalization;
using Actions;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DialogueController : MonoBehaviour
{
    private ActionList alist;
    [SerializeField] private GameObject bodyText;
    [SerializeField] private GameObject speakerName;

    [SerializeField] private Vector3 onScreenPosition;
    [SerializeField] private Vector3 offScreenPosition;

    [SerializeField] private GameObject dialogueBox;

    [SerializeField] private float startAnimationTime;

    [SerializeField] private GameObject background;
    [SerializeField] private GameObject advanceSignifier;
    [SerializeField] private GameObject skipButton;
    [SerializeField] private GameObject flashPanel;
    [SerializeField] private GameObject autoSignifier;

    /// <summary>
    /// Index into displayedText of the first character not yet shown.
    /// </summary>
    int displayedCharacters = 0;
    /// <summary>
    /// The line being typed. Each {tag} is cut out once it has run, so the string shrinks as typing
    /// goes on.
    /// </summary>
    private string displayedText = "";
    /// <summary>
    /// Once true, TypeText stops waiting between characters, which fast-forwards the rest of the
    /// line.
    /// </summary>
    public bool finishedTyping = false;
    /// <summary>
    /// True only while a pause tag is waiting, and StopTyping uses it to cut that wait short.
    /// </summary>
    private bool dialoguePaused = false;

    /// <summary>
    /// Set by DialogueSystem for each line, it picks the portrait side that a spritePulse tag
    /// animates.
    /// </summary>
    public bool speakerIsLeft = true;

    /// <summary>
    /// The speaker whose type sound plays while typing, and null means silence.
    /// </summary>
    public CharacterDefSO characterDef;

    /// <summary>
    /// Only read in Start, so SkipIntro suppresses the animations only if it is called before Start
    /// runs.
    /// </summary>
    private bool skipIntro;
    // Start is called before the first frame update
    void Start()
    {
        CustomCamera.Instance.enabled = true;
        alist = ActionList.instance;
        if (alist != null && !skipIntro)
        {
            // Slowly fade in background
            if (background != null)
            {
                CanvasGroup screen = background.GetComponent<CanvasGroup>();
                if (screen != null)
                    screen.alpha = 0;
                alist.Add(new ActionList.CanvasFadeAction(background, 1, startAnimationTime,
                    new ActionList.Interp(ActionList.EaseInOut)));
            }

            // Animate dialogue box springing up
            if (dialogueBox != null)
            {
                dialogueBox.transform.localPosition = offScreenPosition;
                alist.Add(new ActionList.MoveAction(dialogueBox, onScreenPosition, startAnimationTime,
                    new ActionList.Interp(ActionList.EaseOut), 0, true));
            }
        }
    }

    private void Update()
    {
        // Properly set the visibility of the skip mode indicator
        autoSignifier.SetActive(DialogueSystem.instance.autoMode);
    }

    public void SkipIntro()
    {
        dialogueBox.transform.localPosition = onScreenPosition;
        skipIntro = true;
    }

    public void SetSkipButtonVisibility(bool visible) {
        skipButton.SetActive(visible);
    }

    public IEnumerator TypeText()
    {
        // At 0.02 s per character a line types at about 50 characters a second when nothing else
        // slows it.
        float letterPause = 0.02f;
        
        while(displayedCharacters < displayedText.Length) {
            if (displayedText[displayedCharacters] == '{') { // Parse event tags
                int eventTagStart = displayedCharacters;
                int eventTagEnd = displayedCharacters;
                while (displayedText[eventTagEnd] != '}')
                    eventTagEnd++;
                // A tag such as {flash 0.5 #FF0000} yields "flash" and "0.5 #FF0000", because
                // Split with a count of 2 breaks only at the first space and keeps all the
                // arguments in one string.
                string[] substrings = displayedText.Substring(eventTagStart + 1, eventTagEnd - eventTagStart - 1).Split(' ', 2);

                switch (substrings[0]) {
                    case "flash":
                        // By default the flash fades half-transparent white out over 0.25 s. The
                        // first argument sets the fade-out time and the second an HTML colour
                        // string.
                        float duration = 0.25f;
                        Color col = Color.white;
                        col.a = 0.5f;
                        if (substrings.Length > 1) {
                            var args = substrings[1].Split(' ');
                            // Tags always use '.' as the decimal separator, whatever the system locale.
                            duration = float.Parse(args[0], CultureInfo.InvariantCulture);
                            if (args.Length > 1) {
                                ColorUtility.TryParseHtmlString(args[1], out col);
                                Debug.Log(col);
                            }
                        }
                        flashPanel.GetComponent<Image>().color = col;
                        // Queues a quick 0.1 s fade up to full, then a fade back to 0 over
                        // duration.
                        ActionList.instance.Add(new ActionList.CanvasFadeAction(flashPanel, 1, 0.1f, 0));
                        ActionList.instance.Add(new ActionList.CanvasFadeAction(flashPanel, 0, duration, 0.1f));
                        break;
                    case "sound":
                        if (substrings.Length < 2) {
                            Debug.LogError("Error: Sound Events require a path to the file");
                            break;
                        }
                        // Quotes are stripped, so {sound "hit"} and {sound hit} both load SFX/hit
                        // from Resources.
                        string soundPath = substrings[1].Replace("\"", "");
                        var sfx = Resources.Load<AudioClip>("SFX/" + soundPath);
                        AudioManager.instance.PlaySound(sfx, AudioType.SFX);
                        break;
                    case "music":
                        if (substrings.Length < 2) {
                            Debug.LogError("Error: Sound Events require a path to the file");
                            break;
                        }
                        string bgmPath = substrings[1].Replace("\"", "");
                        var bgm = Resources.Load<AudioClip>("BGM/" + bgmPath);
                        AudioManager.instance.PlaySound(bgm, AudioType.BGM, true);
                        break;
                    case "shake":
                        // The arguments are trauma then shake count. {shake 50 3} queues three
                        // AddTrauma(50) callbacks, passed 0, 0.1 and 0.2 as their last argument.
                        float trauma = 100.0f;
                        int shakes = 1;
                        if (substrings.Length > 1) {
                            var args = substrings[1].Split(' ');
                            trauma = float.Parse(args[0], CultureInfo.InvariantCulture);
                            if (args.Length > 1) {
                                shakes = int.Parse(args[1]);
                            }
                        }
                        for (int i = 0; i < shakes; i++) {
                            ActionList.instance.Add(new ActionList.CallbackAction(gameObject, 
                                () => {CustomCamera.Instance.AddTrauma(trauma);}, i * 0.1f));
                        }
                        break;
                    case "pause":
                        // Reaching a pause while not already paused clears finishedTyping. An
                        // earlier skip in the line therefore runs only up to this tag, and typing
                        // resumes at normal speed after the wait.
                        if (!dialoguePaused) {
                            finishedTyping = false;
                        }
                        float sec = 0;
                        if (substrings.Length > 1)
                            sec = float.Parse(substrings[1].Split(' ')[0], CultureInfo.InvariantCulture);
                        else
                            Debug.LogError("Error: pause event requires a time");
                        if (finishedTyping) { // Go to next line in dialogue
                            break;
                        }
                        // If StopTyping runs during this wait, it restarts TypeText while
                        // dialoguePaused is still true. The new coroutine meets this same tag
                        // again, keeps finishedTyping true, breaks out above and removes the tag,
                        // so the rest of the line appears without waits.
                        dialoguePaused = true;
                        yield return new WaitForSeconds(sec);
                        dialoguePaused = false;
                        break;
                    case "mute":
                        float timeToFade = 0.01f;
                        if (substrings.Length > 1) {
                            var args = substrings[1].Split(' ');
                            timeToFade = float.Parse(args[0], CultureInfo.InvariantCulture);
                        }
                        AudioManager.instance.FadeOutAllBGM(timeToFade);
                        break;
                    case "spritePulse":
                        float amount = 1.1f;
                        float pulseTime = 0.25f;
                        float easeTime = 0.5f;
                        if (substrings.Length > 1) {
                            var args = substrings[1].Split(' ');
                            if (args.Length > 0)
                                amount = float.Parse(args[0], CultureInfo.InvariantCulture);
                            if (args.Length > 1)
                                pulseTime = float.Parse(args[1], CultureInfo.InvariantCulture);
                            if (args.Length > 2) 
                                easeTime = float.Parse(args[2], CultureInfo.InvariantCulture);
                        }
                        // Pulses the current speaker's side, taken from speakerIsLeft.
                        PortraitManager.instance.PulseAnimation(speakerIsLeft, amount, pulseTime, easeTime);
                        break;
                    case "vignette":
                        float intensity = 0.5f;
                        float fadeTime = 0.5f;
                        if (substrings.Length > 1) {
                            var args = substrings[1].Split(' ');
                            intensity = float.Parse(args[0], CultureInfo.InvariantCulture);
                            if (args.Length > 1)
                                fadeTime = float.Parse(args[1], CultureInfo.InvariantCulture);

                        }
                        // Eases from the current vignette to the target, and
                        // DialogueSystem.NextLine eases it back to 0 when the line advances.
                        CameraPostProcessing.Instance.SetVinetteIntensity(
                            CameraPostProcessing.Instance.GetVinetteIntensity(),
                            intensity, fadeTime);
                        break;
                    default:
                        Debug.LogWarning($"Unknown dialogue event {substrings[0]}");
                        break;
                }
                // Cuts the whole tag, braces included, so the next pass of the loop sees the
                // character after it at the same index.
                displayedText = displayedText.Remove(eventTagStart, eventTagEnd - eventTagStart + 1);
                continue;
            }
            if (displayedText[displayedCharacters] == '<') { // If we encounter a rich text tag, just display it all at once
                while(displayedText[displayedCharacters] != '>') {
                    displayedCharacters++;
                }
                // Steps past the closing '>' too, so a rich text tag costs no typing delay.
                displayedCharacters++;
                continue;
            }
            // For the line "Hi", after the first step the text is "H<color=#00000000>i</color>".
            // The untyped rest is fully transparent but still laid out, so words keep their final
            // positions as they appear.
            displayedCharacters++;
            // Clear text after the current section and show it in white after animating
            bodyText.GetComponent<TextMeshProUGUI>().text = 
                displayedText.Substring(0, displayedCharacters) + 
                "<color=#00000000>" +
                displayedText.Substring(displayedCharacters) +
                "</color>";
            // Dialogue is scheduled to stop typing after current character, so don't play a sound
            if (!finishedTyping) {
                yield return new WaitForSeconds(letterPause);
                // The sound plays only when the shown count is a multiple of 3, so about every
                // third character, and a count jumped over by a rich text tag skips a beat.
                if (characterDef != null && characterDef.typeSound != null && displayedCharacters % 3 == 0)
                {
                    AudioManager.instance.PlaySound(characterDef.typeSound, AudioType.SFX, pitch: characterDef.typeSoundPitch, volume: characterDef.typeSoundVolume);
                }
            }
        }
        // Set text and make it white after finished typing
        bodyText.GetComponent<TextMeshProUGUI>().text = displayedText;

        // Still false here only when the line ran out on its own, because a skipped line already
        // went through StopTyping.
        if (!finishedTyping) {
            yield return new WaitForSeconds(0.04f);
            finishedTyping = true;
            StopTyping();
        }
    }

    /// <summary>
    /// Called by TypeText at the end of a line and by DialogueSystem.NextLine to finish a line
    /// early.
    /// </summary>
    public void StopTyping() {
        finishedTyping = true;
        advanceSignifier.SetActive(true);
        if (dialoguePaused) {
            // Restarting the coroutine is what ends the WaitForSeconds inside a pause tag, as
            // traced in the pause case.
            StopAllCoroutines();
            StartCoroutine(TypeText());
        }

        if (DialogueSystem.instance.autoMode) {
            // In auto mode every finished line advances 1.5 s later.
            StartCoroutine(AutoSkip());
        }
    }

    public IEnumerator AutoSkip() {
        yield return new WaitForSeconds(1.5f);
        // Checked again so that turning auto mode off during the wait cancels the advance.
        if (DialogueSystem.instance.autoMode) {
            DialogueSystem.instance.NextLine();
        }
    }

    public void SetText(string _text) {
        finishedTyping = false;
        // Stops the previous line's typing and auto advance, so only the new line's coroutine runs.
        StopAllCoroutines();
        displayedText = _text;
        displayedCharacters = 0;
        bodyText.GetComponent<TextMeshProUGUI>().text = displayedText;
        advanceSignifier.SetActive(false);
        StartCoroutine(TypeText());
    }

    public void SetSpeakerName(string _name) {
        speakerName.GetComponent<TextMeshProUGUI>().text = _name;
    }

    public void OnDestroy()
    {
        // This keeps post processing working in the TitleScene.
        // If a combat manager exists, we're likely in the middle of a sidescroller sequence, return early
        if (CustomCamera.Instance == null || CombatManager.instance != null)
            return;
        CustomCamera.Instance.enabled = false;
    }
}
