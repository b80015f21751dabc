/*
 * Story-sequence event that enables the 2D colliders of the objects named in collidersActive,
 * disables those named in collidersDisable, and finishes.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_", menuName = "Scriptable Objects/StorySequence Events/Change Background")]
public class SSE_ToggleCollider : SSEvent
{
    public List<string> collidersActive = new List<string>();
    public List<string> collidersDisable = new List<string>();

    public override void OnEventStart()
    {
        base.OnEventStart();
        foreach(var str in collidersActive)
        {
            GameObject.Find(str).GetComponent<Collider2D>().enabled = true;
        }
        // Disabling runs second, so a name that appears in both lists ends up disabled.
        foreach (var str in collidersDisable)
        {
            GameObject.Find(str).GetComponent<Collider2D>().enabled = false;
        }
        OnEventFinished();
    }
}
