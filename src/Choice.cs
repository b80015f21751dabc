/*
 * Defines a story event that presents a captioned set of choices, and the data for each choice.
 * Starting the event hands the whole object to ChoiceSystem, which builds the window.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Choice", menuName = "Scriptable Objects/StorySequence Events/Choice", order = 1)]
public class ChoiceObject : SSEvent
{
    public delegate void ChoiceSelected(string choice);
    
    [SerializeField] public bool canExit;

    [SerializeField] public string caption;
    [SerializeField] public Choice[] choices;
    
    public override void OnEventStart() {
        base.OnEventStart();
        ChoiceSystem.instance.PlayChoice(this);
    }
}

[System.Serializable]
public class Choice
{
    [Tooltip("Text that will be placed on the choice button")]
    [SerializeField] public string text;
    [SerializeField] public List<InvertibleEventCondition> conditions;
    [SerializeField] public List<SSEvent> events;

    /// <summary>
    /// Builds a save key from the first thing the choice plays. It steps down through nested
    /// StorySequences by their first event, then uses the first dialogue line's text, or ToString
    /// for any other event. events, and each nested eventList, must not be empty.
    /// </summary>
    public string KeyString()
    {
        SSEvent e = events[0];
        while (e is StorySequence)
            e = (e as StorySequence).eventList[0];
        string s;
        if (e is DialogueObject)
            s = (e as DialogueObject).dialogue[0].text;
        else
            s = e.ToString();
        return "SelectedDialogueChoices/" + s;
    }
}
