using System;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// The start: plays the command-line lines ("Speaker: text") as one dialogue in a story sequence,
/// advancing each line once it has finished typing, and prints what the player sees.
/// </summary>
public static class Example
{
    /// <summary>
    /// Returns 0 once the sequence ends, 1 with no arguments and 2 when it runs past the time
    /// limit.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: dotnet run --project example -- \"Speaker: text\" [\"Speaker: text\" ...]");
            Console.WriteLine("The first speaker stands left, any other right; text may hold {tags} and <rich text>.");
            return 1;
        }

        EngineHost.Reset("Story");
        StoryScene.Build();

        var dialogue = ScriptableObject.CreateInstance<DialogueObject>();
        dialogue.name = "Example";
        dialogue.dialogue = new DialogueObject.DialogueLine[args.Length];
        for (int i = 0; i < args.Length; i++)
        {
            int colon = args[i].IndexOf(':');
            // Without a colon the speaker is empty and Substring(colon + 1) is Substring(0), so
            // "Hi there" becomes the text "Hi there" with no name.
            string speaker = colon < 0 ? "" : args[i].Substring(0, colon).Trim();
            // Only the first line sets the left name, if the field starts null. Later lines with
            // that same speaker also stand left.
            dialogue.leftDefaultName ??= speaker;
            bool left = speaker == dialogue.leftDefaultName;
            dialogue.dialogue[i] = new DialogueObject.DialogueLine
            {
                speaker = left ? DialogueObject.DialogueLine.Speaker.Left : DialogueObject.DialogueLine.Speaker.Right,
                overrideName = left ? "" : speaker,
                text = args[i].Substring(colon + 1).Trim()
            };
        }
        var sequence = ScriptableObject.CreateInstance<StorySequence>();
        sequence.eventList = new() { dialogue };

        bool finished = false;
        var player = new GameObject("StorySequencePlayer");
        // The object stays inactive until sequence, autoplay and the listener are set, because
        // Unity delays Awake and OnEnable on an inactive object.
        player.SetActive(false);
        var sequencePlayer = player.AddComponent<StorySequencePlayer>();
        sequencePlayer.sequence = sequence;
        EngineHost.Set(sequencePlayer, "autoplay", true);
        EngineHost.Listen(EngineHost.Get<UnityEngine.Events.UnityEvent>(sequencePlayer, "postSequenceEvents"),
            new UnityEngine.Events.UnityAction(() => finished = true));
        player.SetActive(true);

        bool typed = false;
        // Each pass stands for one 60 fps frame, so the 600 limit is ten minutes of simulated
        // time.
        for (float time = 0; !finished; time += 1f / 60f)
        {
            if (time > 600)
            {
                Console.Error.WriteLine("The sequence did not finish.");
                return 2;
            }
            EngineHost.Step();
            var controller = UnityEngine.Object.FindFirstObjectByType<DialogueController>();
            bool wasTyped = typed;
            typed = controller != null && controller.finishedTyping;
            // Only the step where finishedTyping turns true prints and advances, so a line that
            // stays typed is not printed twice.
            if (!typed || wasTyped)
            {
                continue;
            }
            string name = EngineHost.Get<GameObject>(controller, "speakerName").GetComponent<TextMeshProUGUI>().text;
            string body = EngineHost.Get<GameObject>(controller, "bodyText").GetComponent<TextMeshProUGUI>().text;
            Console.WriteLine(name + ": " + body);
            DialogueSystem.instance.ProgressDialogue(EngineHost.Context(InputActionPhase.Started));
        }
        return 0;
    }
}
