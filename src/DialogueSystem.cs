/*
 * Singleton that plays DialogueObjects line by line through a DialogueController it instantiates,
 * and keeps portraits in step with the speaking side. Player input arrives through
 * ProgressDialogue, SkipDialogue and the Tab key in Update. Each advance goes through NextLine,
 * which first finishes a line that is still typing and only then moves on. EndDialogue restores
 * interaction, destroys the controller and fires the finish callbacks, and both PlayDialogue
 * overloads call it first if something is already showing.
 */
using Actions;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.LowLevel;

public class DialogueSystem : MonoBehaviour
{

    public static DialogueSystem instance { get; private set; }
    [SerializeField] private GameObject controllerPrefab;
    [SerializeField] private GameObject portraitManagerObject;
    private DialogueController controller;
    private DialogueObject currentDialogue = null;
    /// <summary>
    /// Copied from the asset when a dialogue starts, and always true for one-off lines.
    /// </summary>
    private bool enableInteractionOnEnd = true;

    public delegate void OnDialogueFinish();

    public OnDialogueFinish onDialogueFinish;
    public bool autoMode = false;
    
    /// <summary>
    /// Index into currentDialogue.dialogue of the line on screen.
    /// </summary>
    private int lineNum = 0;

    /// <summary>
    /// Set when a dialogue starts and cleared by the next Update that sees a controller. While it
    /// is set, ProgressDialogue ignores presses, so a press in the frame the dialogue opened does
    /// not advance it.
    /// </summary>
    private bool spawnedThisFrame = false;

    private void Awake()
    {
        if (instance != null)
        {
            // Removes only this duplicate component.
            Destroy(this);
        }
        else
        {
            instance = this;
        }
    }

    private void Start()
    {
    }

    private void Update() {

        if (controller != null) {
            if (spawnedThisFrame) {
                spawnedThisFrame = false;
            }
        }

        if (Input.GetKeyDown(KeyCode.Tab)) {
            autoMode = !autoMode;
            // Turning auto on while a line is already finished advances at once, because AutoSkip
            // is only started when a line finishes.
            if (autoMode && controller != null && controller.finishedTyping) 
                NextLine();
        }
    }

    public void ProgressDialogue(InputAction.CallbackContext context)
    {
        if (PauseMenuManager.instance.isPauseMenuActive)
            return;

        // Acting only on the started phase gives one advance per press rather than one per
        // callback phase.
        if (!spawnedThisFrame && context.started) {
            NextLine();
        }
    }
    /// <summary>
    /// Starting a new dialogue first ends the current one (a one-off line too), which runs its
    /// finish callbacks. The dialogue array must not be empty.
    /// </summary>
    public void PlayDialogue(DialogueObject dialogueObj) {
        if (currentDialogue != null || controller != null) {
            EndDialogue();
        }

        currentDialogue = dialogueObj;
        lineNum = 0;
        spawnedThisFrame = true;
        InteractionSystem.instance.DisableInteract();
        enableInteractionOnEnd = dialogueObj.enableInteractionOnEnd;
        controller = Instantiate(controllerPrefab).GetComponent<DialogueController>();
        // The skip button shows only if this asset was played before: the first time the key is
        // unset and the button stays hidden, and the save below marks the asset seen for next
        // time.
        controller.SetSkipButtonVisibility(SaveSystem.instance.LoadBool("ObservedDialogue/" + dialogueObj.name));
        // Side and characterDef are set before SetText so the first line's spritePulse tags and
        // type sound use the right speaker.
        controller.speakerIsLeft = currentDialogue.dialogue[lineNum].speaker == DialogueObject.DialogueLine.Speaker.Left;
        controller.SetSpeakerName(GetCurrentSpeaker());
        if (controller.speakerIsLeft) {
            controller.characterDef = currentDialogue.leftCharacter;
        } else {
            controller.characterDef = currentDialogue.rightCharacter;
        }
        UpdatePortraits();
        controller.SetText(currentDialogue.dialogue[lineNum].text);
        SaveSystem.instance.Save("ObservedDialogue/" + dialogueObj.name, true);
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }

    public void UpdatePortraits()
    {
        if (currentDialogue == null) {
            return;
        }
        var portrait = PortraitManager.instance;
        if(portrait == null)
        {
            // Spawns a portrait manager if none exists yet.
            portrait = Instantiate(portraitManagerObject).GetComponent<PortraitManager>();
        }
        PortraitManager.Side side;
        CharacterDefSO character;
        if (currentDialogue.dialogue[lineNum].speaker == DialogueObject.DialogueLine.Speaker.Left) {
            side = PortraitManager.Side.Left;
            character = currentDialogue.leftCharacter;
        } else {
            side = PortraitManager.Side.Right;
            character = currentDialogue.rightCharacter;
        }

        portrait.SetPortrait(side, character, currentDialogue.dialogue[lineNum].poseId,
            currentDialogue.dialogue[lineNum].expressionId);
        portrait.SetHighlight(side);

        if (currentDialogue.dialogue[lineNum].changeFullscreenImage)
        {
            portrait.ShowFullscreenImage(currentDialogue.dialogue[lineNum].fullscreenImage);
        }
    }

    /// <summary>
    /// One-off line with no asset. currentDialogue stays null, so UpdatePortraits does nothing and
    /// the next advance ends it, switching interaction back on.
    /// </summary>
    public void PlayDialogue(string text, string speaker) {
        if (currentDialogue != null || controller != null) {
            EndDialogue();
        }
        currentDialogue = null;
        lineNum = 0;
        spawnedThisFrame = true;
        enableInteractionOnEnd = true;
        InteractionSystem.instance.DisableInteract();
        controller = Instantiate(controllerPrefab).GetComponent<DialogueController>();
        controller.SetText(text);
        controller.SetSpeakerName(speaker);
        UpdatePortraits();
    }

    public void NextLine() {
        if (controller == null)
            return;

        if (!controller.finishedTyping) {
            controller.StopTyping();
            return;
        }

        // Clears any vignette a tag set, over 0.5 s, before moving on.
        CameraPostProcessing.Instance.SetVinetteIntensity(
            CameraPostProcessing.Instance.GetVinetteIntensity(), 0.0f, 0.5f);

        lineNum++;

        // A one-off line has no asset, so any advance past it ends the dialogue.
        if (currentDialogue == null || lineNum >= currentDialogue.dialogue.Length) {
            EndDialogue();
            return;
        }

        UpdatePortraits();
        controller.SetSpeakerName(GetCurrentSpeaker());
        controller.speakerIsLeft = currentDialogue.dialogue[lineNum].speaker == DialogueObject.DialogueLine.Speaker.Left;
        if (controller.speakerIsLeft) {
            controller.characterDef = currentDialogue.leftCharacter;
        } else {
            controller.characterDef = currentDialogue.rightCharacter;
        }
        controller.SetText(currentDialogue.dialogue[lineNum].text);
    }

    /// <summary>
    /// Ends the whole dialogue at once, whatever the line or typing state, unless the pause menu is
    /// open.
    /// </summary>
    public void SkipDialogue(InputAction.CallbackContext c) {
        if (c.started && controller != null && !PauseMenuManager.instance.isPauseMenuActive) {
            CameraPostProcessing.Instance.SetVinetteIntensity(
                CameraPostProcessing.Instance.GetVinetteIntensity(), 0.0f, 0.5f);
            EndDialogue();
        }
    }

    private void EndDialogue() {
        // With enableInteractionOnEnd false, interaction is explicitly kept off after the
        // dialogue.
        if (enableInteractionOnEnd) {
            InteractionSystem.instance.EnableInteract();
        }
        else {
            InteractionSystem.instance.DisableInteract();
        }

        if (controller != null)
            Destroy(controller.gameObject);
        // Cleared now, as the object goes only at the end of the frame.
        controller = null;

        // State is cleared before the callbacks run, so a callback that starts another dialogue
        // finds nothing to end and its new state is not wiped afterwards.
        var prevDialogue = currentDialogue;
        currentDialogue = null;

        onDialogueFinish?.Invoke();
        if (prevDialogue != null)
            prevDialogue.OnEventFinished();
    }

    /// <summary>
    /// Only valid for asset dialogues, since it reads currentDialogue without a null check.
    /// </summary>
    private string GetCurrentSpeaker() {
        if (!string.IsNullOrEmpty(currentDialogue.dialogue[lineNum].overrideName))
            return currentDialogue.dialogue[lineNum].overrideName;

        if (currentDialogue.dialogue[lineNum].speaker == DialogueObject.DialogueLine.Speaker.Left) {
            return currentDialogue.leftDefaultName;
        } else {
            return currentDialogue.rightDefaultName;
        }
    }
}
