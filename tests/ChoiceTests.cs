/*
 * Builds the ChoiceSystem from prefabs and offers Menu, Option and Click helpers, which are
 * exposed to other test classes, then plays ChoiceObject events through StorySequenceSystem. Each
 * Option first speaks its own text as dialogue and then plays any events passed after it, which is
 * how one menu nests inside another. The cases check which choices pass their save-key conditions,
 * the delay before buttons become clickable, greying of used choices, and how Leave walks back out
 * of nested menus.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using Speaker = DialogueObject.DialogueLine.Speaker;

public class ChoiceTests : EngineTest
{
    /// <summary>The scene's ChoiceSystem with its window, button and exit-button prefabs, and the UI's EventSystem.</summary>
    internal static void BuildChoiceSystem()
    {
        StoryScene.Add<EventSystem>("EventSystem");
        // Choice buttons send clicks to ChoiceButton.OnPressed; the exit prefab carries only a
        // Button and the label Leave.
        var button = EngineHost.Prefab("ChoiceButton", go =>
        {
            var choice = go.AddComponent<ChoiceButton>();
            EngineHost.Listen(go.AddComponent<Button>().onClick, new UnityAction(choice.OnPressed));
            StoryScene.Child<TextMeshProUGUI>(go, "Text");
        });
        var exit = EngineHost.Prefab("ExitButton", go =>
        {
            go.AddComponent<Button>();
            StoryScene.Child<TextMeshProUGUI>(go, "Text").text = "Leave";
        });
        var window = EngineHost.Prefab("ChoiceWindow", go =>
        {
            var controller = go.AddComponent<ChoiceController>();
            var box = new GameObject("ChoiceBox");
            box.transform.SetParent(go.transform);
            box.transform.localPosition = new Vector3(0, 50, 0);
            EngineHost.Set(controller, "choiceBox", box);
            EngineHost.Set(controller, "captionText", StoryScene.Child<TextMeshProUGUI>(box, "Caption"));
            EngineHost.Set(controller, "choiceContainer", StoryScene.Child<RectTransform>(box, "Container").gameObject);
            EngineHost.Set(controller, "choiceButtonPrefab", button);
            EngineHost.Set(controller, "exitButtonPrefab", exit);
        });
        var obj = new GameObject("ChoiceSystem");
        // Inactive until windowPrefab is set, so the system never wakes without it.
        obj.SetActive(false);
        EngineHost.Set(obj.AddComponent<ChoiceSystem>(), "windowPrefab", window);
        obj.SetActive(true);
    }

    public static ChoiceObject Menu(string caption, bool canExit, params Choice[] choices)
    {
        var menu = ScriptableObject.CreateInstance<ChoiceObject>();
        menu.caption = caption;
        menu.canExit = canExit;
        menu.choices = choices;
        return menu;
    }

    /// <summary>A choice that says its own text, then runs more events.</summary>
    public static Choice Option(string text, params SSEvent[] more)
    {
        // The spoken line, 'Said ' plus the text, is what tests wait for to know the pick ran.
        var events = new List<SSEvent> { DialogueTests.Dialogue(text, (Speaker.Left, "Said " + text)) };
        events.AddRange(more);
        return new Choice { text = text, conditions = new List<InvertibleEventCondition>(), events = events };
    }

    /// <summary>
    /// Null once no window exists, which is how the tests see that it closed.
    /// </summary>
    static ChoiceController Window => Object.FindFirstObjectByType<ChoiceController>();

    /// <summary>
    /// Includes the exit button, so Leave comes last in the labels.
    /// </summary>
    static Button[] Buttons => Window.transform.Find("ChoiceBox/Container").GetComponentsInChildren<Button>();

    static string Label(Button b) => b.GetComponentInChildren<TextMeshProUGUI>().text;

    internal static void Click(string label)
    {
        // Contains rather than equality lets a greyed label, wrapped in colour and italic tags,
        // still match; Single throws when there is no match or more than one.
        var button = Buttons.Single(b => Label(b).Contains(label));
        Assert.True(button.interactable);
        button.onClick.Invoke();
        EngineHost.Step();
    }

    static void Open(ChoiceObject menu)
    {
        StorySequenceSystem.instance.PlaySequence(new List<SSEvent> { menu });
        // 0.3 s covers the 0.25 s before the buttons turn interactable.
        EngineHost.Run(0.3f);
    }

    [Fact]
    public void ChoiceWindowShowsPassingChoicesAndPlaysThePickedOne()
    {
        StoryScene.Build();
        BuildChoiceSystem();
        // With met saved as true, Alibi needs met and shows, Secret needs not-met and is hidden,
        // and Rumour needs an unsaved key to be false and shows.
        SaveSystem.instance.Save("met", true);
        var menu = Menu("Ask what?", true, Option("Weather"), Option("Alibi"), Option("Secret"), Option("Rumour"));
        menu.choices[1].conditions.Add(new InvertibleEventCondition { key = "met" });
        menu.choices[2].conditions.Add(new InvertibleEventCondition { key = "met", invert = true });
        menu.choices[3].conditions.Add(new InvertibleEventCondition { key = "unknown", invert = true });
        EngineHost.Step();

        StorySequenceSystem.instance.PlaySequence(new List<SSEvent> { menu });
        EngineHost.Step();
        Assert.Equal("Ask what?", Window.transform.Find("ChoiceBox/Caption").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal(new[] { "Weather", "Alibi", "Rumour", "Leave" }, Buttons.Select(Label));
        // The choice buttons start non-interactable; the exit button is not checked here.
        Assert.DoesNotContain(Buttons.Take(3), b => b.interactable);
        Assert.False(InteractionSystem.instance.canInteract);
        EngineHost.Run(0.25f);
        Assert.All(Buttons, b => Assert.True(b.interactable));

        // Picking closes the window and plays that choice's events.
        Click("Alibi");
        Assert.Null(Window);
        Assert.True(EngineHost.RunUntil(() => DialogueTests.Shown == "Said Alibi", 1));
        DialogueTests.Skip();

        Open(menu);
        // A choice already picked is wrapped in grey italic tags but stays listed.
        Assert.Equal(new[] { "Weather", "<color=grey><i>Alibi</color></i>", "Rumour", "Leave" }, Buttons.Select(Label));
    }

    [Fact]
    public void NestedMenuReturnsOnExitGreysWhenExhaustedAndExitOnEmptyStackStops()
    {
        StoryScene.Build();
        BuildChoiceSystem();
        var inner = Menu("Which?", true, Option("Knife"), Option("Rope"));
        var outer = Menu("Ask?", true, Option("Weapon", inner), Option("Bye"));
        bool stopped = false;
        StorySequenceSystem.instance.onSequenceFinish += () => stopped = true;
        EngineHost.Step();

        // Each pass opens Weapon's inner menu and picks one of its two options; only once both
        // have been used does Weapon itself grey.
        foreach (var pick in new[] { "Knife", "Rope" })
        {
            Open(outer);
            Assert.Equal("Weapon", Label(Buttons[0]));
            Click("Weapon");
            DialogueTests.Skip();
            EngineHost.Run(0.3f);
            Click(pick);
            DialogueTests.Skip();
        }
        Open(outer);
        Assert.Equal("<color=grey><i>Weapon</color></i>", Label(Buttons[0]));

        Click("Weapon");
        DialogueTests.Skip();
        EngineHost.Run(0.3f);
        Assert.Equal("Which?", Window.transform.Find("ChoiceBox/Caption").GetComponent<TextMeshProUGUI>().text);
        // Earlier passes ended sequences, so the flag is reset before the exit checks.
        stopped = false;
        // Leave in the inner menu returns to the outer one without ending the sequence.
        Click("Leave");
        Assert.Equal("Ask?", Window.transform.Find("ChoiceBox/Caption").GetComponent<TextMeshProUGUI>().text);
        Assert.False(stopped);
        EngineHost.Run(0.3f);
        // Leave with no menu left to return to ends the sequence and gives interaction back.
        Click("Leave");
        Assert.Null(Window);
        Assert.True(stopped);
        Assert.True(InteractionSystem.instance.canInteract);
    }
}
