/*
 * Story-sequence event that holds the sequence for waitTime seconds before finishing.
 */
using System.Collections;
using UnityEngine;

[CreateAssetMenu(fileName = "Pause for Seconds", menuName = "Scriptable Objects/StorySequence Events/SSE_Pause")]
public class SSE_Pause : SSEvent
{
    [SerializeField] float waitTime = 1f;

    public override void OnEventStart()
    {
        base.OnEventStart();
        // The wait runs as a coroutine on the GameManager because a ScriptableObject cannot start
        // coroutines on its own.
        GameManager.instance.StartCoroutine(Wait());
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(waitTime);
        OnEventFinished();
    }
}
