/*
 * Plays story events one at a time. Each event gets ContinueSequence attached to its eventFinished
 * and is started, and the next event starts when it finishes, until the list runs out and
 * onSequenceFinish fires. A single event can run as a oneshot instead and end through OneshotExit.
 * Only one list is tracked at a time, and starting another replaces it and resets the index.
 */
using System.Collections.Generic;
using UnityEngine;

public class StorySequenceSystem : MonoBehaviour
{
    public static StorySequenceSystem instance;

    SSEvent oneshotSequence;

    public List<SSEvent> currentSequence;
    int currentEventIndex = 0;

    public delegate void OnSequenceFinish();

    public event OnSequenceFinish onSequenceFinish;


    bool initialized = false;



    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
    }

    void SequenceInit()
    {
        initialized = true;
    }

    public void StopCurrentSequence()
    {
        SequenceExit();
    }

    /// <summary>
    /// Portraits are hidden after the onSequenceFinish listeners have run.
    /// </summary>
    void SequenceExit()
    {
        initialized = false;
        onSequenceFinish?.Invoke();
        var portraitManager = PortraitManager.instance;
        if (portraitManager != null)
        {
            portraitManager.HidePortraits();
        }
    }

    void OneshotExit()
    {
        oneshotSequence.eventFinished -= OneshotExit;
        oneshotSequence = null;
        SequenceExit();
    }

    SSEvent currentEvent()
    {
        // An index past the end returns null, which ContinueSequence reads as the end of the
        // sequence.
        if (currentEventIndex < currentSequence.Count)
        {
            return currentSequence[currentEventIndex];
        }
        return null;
    }

    void StartCurrentEvent()
    {
        // The subscription must come before OnEventStart because many events finish synchronously
        // inside it, which runs ContinueSequence nested within this call.
        currentEvent().eventFinished += ContinueSequence;
        currentEvent().OnEventStart();
    }

    public void PlayOneshotSequence(SSEvent playableEvent)
    {
        SequenceInit();

        currentSequence = null;
        oneshotSequence = playableEvent;
        oneshotSequence.eventFinished += OneshotExit;
        playableEvent.OnEventStart();
    }

    public void PlaySequence(StorySequence sequence)
    {
        PlaySequence(sequence.eventList);
    }

    public void PlaySequence(List<SSEvent> sequence)
    {
        // A null or empty list clears the current sequence and finishes at once, raising
        // onSequenceFinish.
        if (sequence == null || sequence.Count <= 0)
        {
            currentSequence = null;
            SequenceExit();
            return;
        }
        if (!initialized)
        {
            SequenceInit();
        }
        currentSequence = sequence;
        currentEventIndex = 0;

        StartCurrentEvent();
    }

    public void ContinueSequence()
    {
        if (currentEvent() != null)
        {
            // Unsubscribing lets the same event asset be reused later without advancing a sequence
            // twice.
            currentEvent().eventFinished -= ContinueSequence;
        }
        // With three events, finishing index 2 moves the index to 3; currentEvent then returns
        // null and the sequence exits.
        currentEventIndex++;
        if (currentEvent() == null)
        {
            SequenceExit();

            return;
        }
        StartCurrentEvent();
    }
}
