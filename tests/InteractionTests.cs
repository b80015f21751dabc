/*
 * Checks that the story scene's interactive pieces follow InteractionSystem: a Clickable ignores
 * the mouse while a dialogue runs, and SimpleDialogue animates its prompt and plays its dialogue.
 * It also covers the Testing key hook and StorySequenceTester's autoplay. The DialogueTests
 * helpers start, read and skip the dialogues.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Xunit;
using Speaker = DialogueObject.DialogueLine.Speaker;

public class InteractionTests : EngineTest
{
    [Fact]
    public void ClickableRespondsOnlyWhileInteractionIsOn()
    {
        StoryScene.Build();
        var cursor = new Texture2D(16, 16);
        var door = new GameObject("Door");
        // The door stays inactive while it is wired, so the Clickable starts with its hover cursor
        // and click listener in place.
        door.SetActive(false);
        var clickable = door.AddComponent<Clickable>();
        EngineHost.Set(clickable, "hoverCursor", cursor);
        int clicks = 0;
        EngineHost.Listen(EngineHost.Get<UnityEvent>(clickable, "onClick"), new UnityAction(() => clicks++));
        door.SetActive(true);
        EngineHost.Step();

        EngineHost.Send(door, "OnMouseEnter");
        Assert.Same(cursor, EngineHost.CursorTexture);
        EngineHost.Send(door, "OnMouseDown");
        Assert.Equal(1, clicks);
        EngineHost.Send(door, "OnMouseExit");
        Assert.Null(EngineHost.CursorTexture);

        // A running dialogue turns interaction off. After one frame, hovering no longer sets the
        // cursor and a click adds nothing.
        DialogueTests.Dialogue("Hi", (Speaker.Left, "Hi.")).OnEventStart();
        EngineHost.Step();
        EngineHost.Send(door, "OnMouseEnter");
        EngineHost.Send(door, "OnMouseDown");
        Assert.Null(EngineHost.CursorTexture);
        Assert.Equal(1, clicks);

        // Skipping ends the dialogue and turns interaction back on, so the next click counts.
        DialogueTests.Skip();
        EngineHost.Send(door, "OnMouseDown");
        Assert.Equal(2, clicks);
    }

    [Fact]
    public void SimpleDialoguePlaysItsDialogueAndAnimatesItsPrompt()
    {
        StoryScene.Build();
        var npc = new GameObject("Npc");
        npc.transform.position = new Vector3(2, 1, 0);
        npc.SetActive(false);
        var simple = npc.AddComponent<SimpleDialogue>();
        EngineHost.Set(simple, "dialogue", DialogueTests.Dialogue("Npc", (Speaker.Right, "Hello.")));
        EngineHost.Set(simple, "dialoguePromptPrefab", EngineHost.Prefab("Prompt", go => go.AddComponent<CanvasGroup>()));
        EngineHost.Set(simple, "promptAnimationLength", 0.5f);
        npc.SetActive(true);
        EngineHost.Step();

        // The prompt fades in from alpha 0 to 1 and to unit scale over the 0.5 second
        // promptAnimationLength, at the NPC's position. Running 0.6 seconds leaves margin.
        simple.SpawnDialoguePrompt();
        var prompt = GameObject.Find("Prompt(Clone)");
        Assert.Equal(0f, prompt.GetComponent<CanvasGroup>().alpha);
        EngineHost.Run(0.6f);
        Assert.Equal(1f, prompt.GetComponent<CanvasGroup>().alpha);
        Assert.Equal(Vector2.one, (Vector2)prompt.transform.localScale);
        Assert.Equal(npc.transform.position, prompt.transform.position);
        simple.DestroyDialoguePrompt();
        // Destroy takes effect at the end of the frame, so a step is needed before the prompt is
        // gone.
        EngineHost.Step();
        Assert.Null(GameObject.Find("Prompt(Clone)"));

        simple.PlayDialogue();
        Assert.True(EngineHost.RunUntil(() => DialogueTests.Shown == "Hello.", 1));
        // While its dialogue shows, interaction stays off.
        Assert.False(InteractionSystem.instance.canInteract);
    }

    [Fact]
    public void TestingPlaysItsEventOnTAndTesterAutoplaysItsSequence()
    {
        StoryScene.Build();
        var testing = new GameObject("Testing").AddComponent<Testing>();
        testing.testEvent = DialogueTests.Dialogue("Test", (Speaker.Left, "Testing."));
        // One frame with T down, then one with it up, is enough to play the test event.
        Tap(KeyCode.T);
        Assert.True(EngineHost.RunUntil(() => DialogueTests.Shown == "Testing.", 1));
        DialogueTests.Skip();

        var played = new List<string>();
        var tester = new GameObject("Tester");
        tester.SetActive(false);
        var player = tester.AddComponent<StorySequenceTester>();
        player.sequence = ScriptableObject.CreateInstance<StorySequence>();
        player.sequence.eventList = new List<SSEvent> { DialogueTests.Dialogue("Tested", (Speaker.Left, "Tested.")) };
        // Autoplay is set while the tester is inactive, so enabling it starts the sequence.
        // postSequenceEvents fire only after the sequence's single dialogue is skipped.
        EngineHost.Set(player, "autoplay", true);
        EngineHost.Listen(EngineHost.Get<UnityEvent>(player, "postSequenceEvents"), new UnityAction(() => played.Add("post")));
        tester.SetActive(true);
        Assert.True(EngineHost.RunUntil(() => DialogueTests.Controller != null && DialogueTests.Shown == "Tested.", 1));
        DialogueTests.Skip();
        Assert.Equal(new[] { "post" }, played);
    }
}
