/*
 * Defines the base story event, which reports completion through eventFinished, and StorySequence,
 * an event holding an ordered event list that it plays through the sequence system. PlayOneshot on
 * a plain event runs that event alone through the system, while a StorySequence plays its list as
 * a normal sequence.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "StorySequence", menuName = "Scriptable Objects/StorySequence")]
public class StorySequence : SSEvent
{
    public List<SSEvent> eventList;

    public override void OnEventStart()
    {
        base.OnEventStart();
        // Starting a nested sequence replaces the system's current list, and this event never
        // raises eventFinished itself.
        StorySequenceSystem.instance.PlaySequence(this);
    }

    public override void PlayOneshot()
    {
        OnEventStart();
    }
}

public abstract class SSEvent : ScriptableObject
{
    public delegate void EventFinished();

    public event EventFinished eventFinished;

    public virtual void OnEventStart() { }

    /// <summary>
    /// Plays outside of the sequence system and returns to default state.
    /// </summary>
    public virtual void PlayOneshot()
    {
        StorySequenceSystem.instance.PlayOneshotSequence(this);
    }

    public virtual void OnEventFinished()
    {
        eventFinished?.Invoke();
    }
}
