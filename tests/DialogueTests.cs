/*
 * Tests the dialogue system end to end. Dialogue makes a DialogueObject asset with fixed left and
 * right default names, Play runs one event as a story sequence, and the properties read the live
 * DialogueController's UI by child path. Shown cuts off the transparent, untyped tail, so it gives
 * only what has been typed. The tests cover typing, portraits, the skip button, auto mode, one-off
 * lines, inline tags and pauses. They end dialogue by pressing progress or skip, and they treat a
 * null Controller as the sign it has closed.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using Xunit;
using Speaker = DialogueObject.DialogueLine.Speaker;

public class DialogueTests : EngineTest
{

    /// <summary>A dialogue asset: "Ann" stands left, "Bob" right; each line is (speaker, text).</summary>
    public static DialogueObject Dialogue(string name, params (Speaker speaker, string text)[] lines)
    {
        var d = ScriptableObject.CreateInstance<DialogueObject>();
        d.name = name;
        d.leftDefaultName = "Ann";
        d.rightDefaultName = "Bob";
        // Each tuple becomes a line with only speaker and text set; tests fill other fields
        // afterwards.
        d.dialogue = lines.Select(l => new DialogueObject.DialogueLine { speaker = l.speaker, text = l.text }).ToArray();
        return d;
    }

    /// <summary>
    /// Null when no DialogueController exists, which the tests use to see that dialogue has closed.
    /// </summary>
    public static DialogueController Controller => Object.FindFirstObjectByType<DialogueController>();

    static TextMeshProUGUI Ui(string path) => Controller.transform.Find(path).GetComponent<TextMeshProUGUI>();

    /// <summary>The body text as the player reads it: the part not yet typed is drawn transparent.</summary>
    public static string Shown
    {
        get
        {
            string t = Ui("DialogueBox/BodyText").text;
            // For example, "He<color=#00000000>llo" yields "He", and a text without the marker is
            // returned whole.
            int hidden = t.IndexOf("<color=#00000000>");
            return hidden < 0 ? t : t.Substring(0, hidden);
        }
    }

    static string SpeakerName => Ui("DialogueBox/SpeakerName").text;

    static bool Visible(string obj) => Controller.transform.Find("DialogueBox/" + obj).gameObject.activeSelf;

    /// <summary>The player skips the dialogue on screen.</summary>
    internal static void Skip()
    {
        // A Started context stands for the skip press.
        DialogueSystem.instance.SkipDialogue(EngineHost.Context(UnityEngine.InputSystem.InputActionPhase.Started));
        EngineHost.Step();
    }

    static void Play(SSEvent e) => StorySequenceSystem.instance.PlaySequence(new List<SSEvent> { e });

    [Fact]
    public void DialogueTypesEachLineWithSpeakerAndPortraitsThenFinishes()
    {
        StoryScene.Build();
        // Three separate sprites, so Assert.Same can tell which texture landed where.
        var pose = Sprite(64, 128);
        var face = Sprite(64, 128);
        var image = Sprite(64, 128);
        var ann = ScriptableObject.CreateInstance<CharacterDefSO>();
        ann.poses.Add(new CharacterDefSO.Pose { id = "idle", baseSprite = pose });
        ann.poses[0].expressions.Add(new CharacterDefSO.Expression { id = "smile", faceSprite = face });
        var d = Dialogue("Talk", (Speaker.Left, "Hello there."), (Speaker.Right, "Bye."));
        d.leftCharacter = ann;
        d.dialogue[0].poseId = "idle";
        d.dialogue[0].expressionId = "smile";
        d.dialogue[1].overrideName = "Stranger";
        d.dialogue[1].changeFullscreenImage = true;
        d.dialogue[1].fullscreenImage = image;
        bool finished = false;
        // The flag records sequence completion, which should happen only after the last line's
        // press.
        StorySequenceSystem.instance.onSequenceFinish += () => finished = true;

        Play(d);
        EngineHost.Step();
        Assert.False(InteractionSystem.instance.canInteract);
        Assert.Equal("Ann", SpeakerName);
        EngineHost.Run(0.1f);
        Assert.StartsWith(Shown, "Hello there.");
        // After 0.1 seconds only a few letters, 2 to 8, have been typed.
        Assert.InRange(Shown.Length, 2, 8);
        var portraits = PortraitManager.instance.transform;
        Assert.Same(pose.texture, portraits.Find("leftFrame/leftPortrait").GetComponent<RawImage>().texture);
        Assert.Same(face.texture, portraits.Find("leftFrame/leftPortrait/leftFace").GetComponent<RawImage>().texture);

        // The first press completes the line being typed instead of moving on.
        DialogueSystem.instance.ProgressDialogue(Started);
        EngineHost.Step();
        Assert.Equal("Hello there.", Shown);
        Assert.True(Visible("advanceSignifier"));
        EngineHost.Run(1f);
        Assert.Equal(1f, portraits.Find("leftFrame/leftPortrait").GetComponent<CanvasGroup>().alpha);
        // After a second the speaking portrait has reached full alpha and a 1.1 scale.
        Assert.Equal(1.1f, portraits.Find("leftFrame/leftPortrait").localScale.x, 3);

        DialogueSystem.instance.ProgressDialogue(Started);
        EngineHost.Step();
        Assert.Equal("Stranger", SpeakerName);
        // The advance signifier stays hidden while the second line is still typing.
        Assert.False(Visible("advanceSignifier"));
        Assert.Same(image.texture, portraits.Find("FullscreenImage").GetComponent<RawImage>().texture);
        Assert.True(EngineHost.RunUntil(() => Shown == "Bye." && Visible("advanceSignifier"), 2));
        Assert.False(finished);

        DialogueSystem.instance.ProgressDialogue(Started);
        EngineHost.Step();
        Assert.True(finished);
        Assert.Null(Controller);
        Assert.True(InteractionSystem.instance.canInteract);
    }

    [Fact]
    public void SkipButtonShowsOnlyForSeenDialogueAndSkipEndsIt()
    {
        StoryScene.Build();
        var d = Dialogue("Seen", (Speaker.Left, "One."), (Speaker.Left, "Two."));
        int finished = 0;
        d.eventFinished += () => finished++;

        // The event is started directly, twice; only the second run, over a seen dialogue, offers
        // the skip button.
        d.OnEventStart();
        EngineHost.Step();
        Assert.False(Visible("skipButton"));
        DialogueSystem.instance.SkipDialogue(Started);
        EngineHost.Step();
        // Skipping finishes the event exactly once and removes the controller.
        Assert.Equal(1, finished);
        Assert.Null(Controller);

        d.OnEventStart();
        EngineHost.Step();
        Assert.True(Visible("skipButton"));
    }

    [Fact]
    public void TabTogglesAutoModeWhichAdvancesAfterADelay()
    {
        StoryScene.Build();
        Play(Dialogue("Auto", (Speaker.Left, "Hi."), (Speaker.Right, "Yo."), (Speaker.Left, "Ok.")));
        Tap(KeyCode.Tab);
        Assert.True(DialogueSystem.instance.autoMode);
        EngineHost.Step();
        // The auto signifier appears on the step after the toggle.
        Assert.True(Visible("autoSignifier"));

        Assert.True(EngineHost.RunUntil(() => Shown == "Hi." && Controller.finishedTyping, 1));
        // The next line has not come 1.4 seconds after typing ends but has by 1.6 seconds.
        EngineHost.Run(1.4f);
        Assert.Equal("Ann", SpeakerName);
        EngineHost.Run(0.2f);
        Assert.Equal("Bob", SpeakerName);

        // Turned off and on again over a finished line, it advances at once.
        Tap(KeyCode.Tab);
        Assert.True(EngineHost.RunUntil(() => Controller.finishedTyping, 1));
        EngineHost.Run(2f);
        // With auto mode off, a finished line waits through 2 seconds untouched.
        Assert.Equal("Bob", SpeakerName);
        EngineHost.Press(KeyCode.Tab);
        EngineHost.Step();
        Assert.Equal("Ann", SpeakerName);
    }

    [Fact]
    public void AdHocLineShowsOnceAndGivesInteractionBack()
    {
        StoryScene.Build();
        DialogueSystem.instance.PlayDialogue("Found a key.", "Note");
        // Interaction is taken away as soon as the one-off line starts.
        Assert.False(InteractionSystem.instance.canInteract);
        EngineHost.Run(0.5f);
        Assert.Equal("Found a key.", Shown);
        Assert.Equal("Note", SpeakerName);
        DialogueSystem.instance.ProgressDialogue(Started);
        EngineHost.Step();
        Assert.Null(Controller);
        Assert.True(InteractionSystem.instance.canInteract);

        // A dialogue started over a one-off line ends that line and takes its place.
        DialogueSystem.instance.PlayDialogue("Found a map.", "Note");
        var oneOff = Controller;
        Play(Dialogue("After", (Speaker.Left, "Hm.")));
        EngineHost.Step();
        // The one-off line's controller has been destroyed, and the new dialogue's speaker shows.
        Assert.True(oneOff == null);
        Assert.Equal("Ann", SpeakerName);
    }

    [Fact]
    public void TagsRunTheirEffectsAndNeverShow()
    {
        StoryScene.Build();
        // Clips registered under SFX/ and BGM/ are what the sound and music tags load.
        EngineHost.RegisterAsset("SFX/blip", Clip("blip"));
        EngineHost.RegisterAsset("BGM/song", Clip("song"));
        // One line packs flash, sound, music, shake, rich text, sprite pulse, vignette, an unknown
        // tag and mute between single letters.
        var d = Dialogue("Tags", (Speaker.Left,
            "A{flash 0.5 #FF0000}B{sound \"blip\"}{music \"song\"}C{shake 0.5 2}<b>D</b>{spritePulse 1.5 0.2 0.2}E{vignette 0.8 0.1}F{bogus}G{mute 0.2}H"),
            (Speaker.Right, "{vignette 0.6 0.2}I"));
        var seen = new List<string>();
        AudioSource music = null;
        Play(d);
        var camera = Camera.main.transform;
        float flash = 0, pulse = 0;
        bool blip = false;
        // The test samples over 90 steps and keeps the peaks, because flash and pulse do not hold
        // their highest values.
        for (int frame = 0; frame < 90; frame++)
        {
            EngineHost.Step();
            seen.Add(Shown);
            flash = Mathf.Max(flash, Controller.transform.Find("FlashPanel").GetComponent<CanvasGroup>().alpha);
            pulse = Mathf.Max(pulse, PortraitManager.instance.transform.Find("leftFrame").localScale.x);
            music ??= GameObject.Find("Audio: song")?.GetComponent<AudioSource>();
            blip |= GameObject.Find("Audio: blip")?.GetComponent<AudioSource>().isPlaying == true;
        }

        // Tags are removed from the text and the rich-text <b> is kept.
        Assert.Equal("ABC<b>D</b>EFGH", Shown);
        Assert.All(seen, s => Assert.DoesNotContain("{", s));
        // In every frame the < and > counts match, so typing never shows half of a rich-text tag.
        Assert.All(seen, s => Assert.Equal(s.Count(c => c == '<'), s.Count(c => c == '>')));
        // The flash tag's #FF0000 arrives as Color.red, reaching alpha 1, and the pulse peaks at
        // its 1.5 scale.
        Assert.Equal(Color.red, Controller.transform.Find("FlashPanel").GetComponent<Image>().color);
        Assert.Equal(1f, flash, 2);
        Assert.Equal(1.5f, pulse, 2);
        Assert.True(music.loop);
        Assert.Same(AudioManager.instance.BGMMixer, music.outputAudioMixerGroup);
        Assert.True(blip);
        // The shake moved the camera away from (0, 0, -10).
        Assert.NotEqual(new Vector3(0, 0, -10), camera.position);
        // The unknown tag is reported as a warning that names it.
        Assert.Contains(EngineHost.Logs, l => l.type == LogType.Warning && l.message.Contains("bogus"));
        // By the end of the 90 steps the song's source no longer exists.
        Assert.True(music == null);
        Assert.True(CameraPostProcessing.Instance.GetComponent<UnityEngine.Rendering.Volume>().profile.TryGet(out Vignette vignette));
        Assert.Equal(0.8f, vignette.intensity.value, 3);
        DialogueSystem.instance.ProgressDialogue(Started); // a tag at a line's start wins over the line change's fade to 0
        EngineHost.Run(0.4f);
        // The second line's leading tag reaches 0.6 within 0.4 seconds.
        Assert.Equal(0.6f, vignette.intensity.value, 3);
    }

    [Fact]
    public void PauseTagHoldsTypingUntilItEndsOrAPressDumpsTheRest()
    {
        // Tags read '.' as the decimal separator on a system whose own is ','.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        StoryScene.Build();
        Play(Dialogue("Pause", (Speaker.Left, "Typed one letter at a time."), (Speaker.Left, "Then this one, as slowly."),
            (Speaker.Left, "Wait{pause 0.5}ing."), (Speaker.Left, "So{pause 5}on.")));
        // Two presses in one frame finish a line and start the next, whose typing alone then runs.
        EngineHost.Run(0.1f);
        DialogueSystem.instance.ProgressDialogue(Started);
        DialogueSystem.instance.ProgressDialogue(Started);
        EngineHost.Run(0.6f);
        // 0.6 seconds into the second line it is still typing, at the same per-letter pace, and it
        // finishes within 0.5 seconds more.
        Assert.False(Controller.finishedTyping);
        Assert.True(EngineHost.RunUntil(() => Controller.finishedTyping, 0.5f));

        DialogueSystem.instance.ProgressDialogue(Started);
        Assert.True(EngineHost.RunUntil(() => Shown.StartsWith("Wai"), 1));
        EngineHost.Run(0.4f);
        Assert.Equal("Wait", Shown); // the letter before a pause shows during it
        // The 0.5-second pause ends and the rest of the line types out.
        Assert.True(EngineHost.RunUntil(() => Shown == "Waiting." && Controller.finishedTyping, 0.5f));

        DialogueSystem.instance.ProgressDialogue(Started);
        Assert.True(EngineHost.RunUntil(() => Shown.StartsWith("S"), 1));
        EngineHost.Run(0.2f);
        // Pressing during the 5-second pause shows the rest of the line at once.
        DialogueSystem.instance.ProgressDialogue(Started);
        EngineHost.Step();
        Assert.Equal("Soon.", Shown);
    }
}
