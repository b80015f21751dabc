/*
 * Bobs the object between its starting local position and that position plus offset, each leg
 * lasting interval seconds with EaseInOut. A coroutine started on every enable queues the
 * MoveActions on ActionList.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ActionListAnim_Bobbing : MonoBehaviour
{
    [SerializeField]
    Vector3 offset;
    [SerializeField]
    float interval;

    Vector3 startPosition;
    // Start is called before the first frame update
    void Start()
    {
        startPosition = gameObject.transform.localPosition;
    }

    private void OnEnable()
    {
        StartCoroutine(Loop());
    }

    IEnumerator Loop()
    {
        // On first enable OnEnable runs before Start, so waiting lets Start record startPosition
        // first.
        yield return new WaitForEndOfFrame();
        // Disabling stops the coroutine, possibly mid-move, so each restart snaps back to the
        // start.
        gameObject.transform.localPosition = startPosition;
        while (true)
        {
            ActionList.instance.Add(new ActionList.MoveAction(gameObject, startPosition+offset, interval, ActionList.EaseInOut));
            yield return new WaitForSeconds(interval);
            ActionList.instance.Add(new ActionList.MoveAction(gameObject, startPosition, interval, ActionList.EaseInOut));
            yield return new WaitForSeconds(interval);
        }
    }
}
