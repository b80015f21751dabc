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
        StorySequenceSystem.instance.PlaySequence(sequence);
        // Subscribed after PlaySequence, so an empty sequence, which never raises
        // onSequenceFinish, leaves this handler waiting.
        StorySequenceSystem.instance.onSequenceFinish += Instance_onSequenceFinish;

        ActionsManager.instance.storySequenceActive?.Invoke(true);
    }

    protected virtual void Instance_onSequenceFinish()
    {
        StorySequenceSystem.instance.onSequenceFinish -= Instance_onSequenceFinish;
        postSequenceEvents?.Invoke();
        ActionsManager.instance.storySequenceActive?.Invoke(false);
    }
}
