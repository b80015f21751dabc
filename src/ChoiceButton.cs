/*
 * Drives one button in a choice menu and records in SaveSystem, under the choice's KeyString,
 * whether it has been clicked. On Start the label is greyed if the choice is used up. A choice
 * that leads to other choice menus is used up only when every option in those menus has been
 * clicked. When pressed, the button saves its click, closes the menu, plays the choice's events,
 * and then updates ChoiceSystem's stack. The container is pushed when the events lead to another
 * menu, the stack is cleared when they lead to none, and it is left alone otherwise.
 */
using UnityEngine;

public class ChoiceButton : MonoBehaviour
{
    [HideInInspector] public Choice choice;
    [HideInInspector] public ChoiceObject choiceContainer;

    void SetChoiceAsClicked()
    {
        SaveSystem.instance.Save<bool>(choice.KeyString(), true);
    }

    bool ChoiceHasBeenClicked()
    {
        return SaveSystem.instance.LoadBool(choice.KeyString());
    }

    void Start()
    {
        bool isGreyed = false;
        // The result of HasNestedChoices is tested as a condition, so a null result (no other
        // ChoiceObject among the events) takes the leaf branch.
        if (HasNestedChoices(choice))
        {
            if (ChoiceHasBeenExhausted(choice))
            {
                isGreyed = true;
            }
        }
        else
        {
            if (ChoiceHasBeenClicked())
            {
                isGreyed = true;
            }
        }

        if (isGreyed)
        {
            // Wraps the label's existing text in grey italic rich-text tags. Start runs once per
            // button, so the wrapping is applied once.
            gameObject.GetComponentInChildren<TMPro.TextMeshProUGUI>().text =
                "<color=grey><i>" + gameObject.GetComponentInChildren<TMPro.TextMeshProUGUI>().text + "</color></i>";
        }
    }

    public void OnPressed()
    {
        // The click is saved before the events play, so anything the sequence reads already sees
        // this choice as clicked.
        SetChoiceAsClicked();
        ChoiceSystem.instance.EndChoice();
        if (ChoiceSystem.instance.choiceController != null)
        {
            Destroy(ChoiceSystem.instance.choiceController.gameObject);
        }

        if (choice.events != null)
        {
            StorySequenceSystem.instance.PlaySequence(choice.events);
        }

        // Begin a new Choice if one is detected
        ChoiceObject nestedChoice = HasNestedChoices(choice);
        // If the events hold only this button's own container, both tests fail and the stack is
        // left unchanged. If they hold no ChoiceObject at all, the stack is cleared.
        if (nestedChoice && !ChoiceSystem.instance.StackContains(nestedChoice))
        {
            ChoiceSystem.instance.PushStack(choiceContainer);
        }
        else if (!HasNestedChoices(choice, true))
        {
            ChoiceSystem.instance.ClearStack();
        }
    }

    bool ChoiceHasBeenExhausted(Choice ch)
    {
        // Starts as true, so events with no ChoiceObject other than the container count as
        // exhausted. The break leaves only the inner loop, but once false the result cannot become
        // true again.
        bool exhausted = true;
        foreach (SSEvent node in ch.events)
        {
            ChoiceObject cho = node as ChoiceObject;
            if (cho == null || cho == choiceContainer) continue;

            foreach (Choice choice in cho.choices)
            {
                if (!SaveSystem.instance.LoadBool(choice.KeyString()))
                {
                    exhausted = false;
                    break;
                }
            }
        }

        return exhausted;
    }

    /// <summary>
    /// Returns the first ChoiceObject among the events, skipping this button's own container unless
    /// includeSelf is set.
    /// </summary>
    ChoiceObject HasNestedChoices(Choice ch, bool includeSelf = false)
    {
        foreach (SSEvent node in ch.events)
        {
            ChoiceObject cho = node as ChoiceObject;
            if (cho != null)
            {
                if (cho != choiceContainer || includeSelf)
                {
                    return cho;
                }
            }
        }

        return null;
    }
}
