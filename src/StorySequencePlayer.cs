using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Scene component that starts a sequence and runs postSequenceEvents once it ends.
/// </summary>
public class StorySequencePlayer : MonoBehaviour
{
    public StorySequence sequence;

    [SerializeField] bool autoplay;

    [SerializeField] UnityEvent postSequenceEvents;

    private void Start()
    {
        if (autoplay)
        {
            PlaySequence();
        }
    }

    public void PlaySequence()
    {
        // Subscribed before PlaySequence, so a sequence that finishes inside that call, an empty
        // one too, still runs postSequenceEvents.
        StorySequenceSystem.instance.onSequenceFinish += Instance_onSequenceFinish;
        ActionsManager.instance.storySequenceActive?.Invoke(true);

        StorySequenceSystem.instance.PlaySequence(sequence);
    }

    protected virtual void Instance_onSequenceFinish()
    {
        StorySequenceSystem.instance.onSequenceFinish -= Instance_onSequenceFinish;
        postSequenceEvents?.Invoke();
        ActionsManager.instance.storySequenceActive?.Invoke(false);
    }
}
