/*
 * Story-sequence event that branches on a set of conditions. It plays positiveSequence when all of
 * them pass and negativeSequence otherwise. With onlyPlayOnce set, the positive branch is taken
 * once only, and that is recorded in save data under a key built from the asset name.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_PlayStorySequenceConditional", menuName = "Scriptable Objects/StorySequence Events/SSE_PlayStorySequenceConditional")]
public class SSE_PlayStorySequenceConditional : SSEvent
{
    [SerializeField] StorySequence positiveSequence;
    [SerializeField] StorySequence negativeSequence;

    [SerializeField] InvertibleEventCondition[] conditions;

    [SerializeField] bool onlyPlayOnce;

    string SaveDataKey()
    {
        return name + "_ConditionalSequenceTriggered";
    }


    public override void OnEventStart()
    {
        base.OnEventStart();
        bool alreadyPlayed = false;
        if (onlyPlayOnce && SaveSystem.instance.LoadBool(SaveDataKey()) == true)
        {
            alreadyPlayed = true;
        }
        bool result = true;
        foreach (var condition in conditions)
        {
            // The two nested tests mark a failure when Condition() equals invert. True with invert
            // false passes, and false with invert true passes; the other two pairs fail.
            // Condition() can run twice per check.
            if (!condition.Condition() || condition.invert)
            {
                if (condition.Condition() || !condition.invert)
                {
                    result = false;
                }
            }
        }
        // If the positive branch was already played once, a passing result also falls back to
        // negativeSequence; a null sequence plays nothing.
        StorySequence sequence = negativeSequence;
        if (result == true)
        {
            if (!(onlyPlayOnce && alreadyPlayed))
            {
                sequence = positiveSequence;
                if (onlyPlayOnce)
                {
                    SaveSystem.instance.Save(SaveDataKey(), true);
                }
            }
        }
        // This event finishes first, which advances the enclosing sequence. The chosen sequence
        // then replaces it as the system's current list.
        OnEventFinished();
        if (sequence != null)
        {
            StorySequenceSystem.instance.PlaySequence(sequence);
        }
    }
}
