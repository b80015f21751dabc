/*
 * Story-sequence event that destroys a scene object found by name. It can also record the object
 * so it is removed again each time that scene loads.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_DestroyObject", menuName = "Scriptable Objects/StorySequence Events/SSE_DestroyObject")]
public class SSE_DestroyObject : SSEvent
{
    public string objectName;

    public bool permanent = true;
    public override void OnEventStart()
    {
        base.OnEventStart();
        var obj = GameObject.Find(objectName);
        if(obj != null)
        {
            // Unity defers Destroy to the end of the frame, so obj can still be used by the save
            // and Clickable checks below.
            Destroy(obj);
            if (permanent)
            {
                SaveSystem.instance.PermanentlyDeleteObject(obj);
            }

            if(obj.GetComponent<Clickable>())
            {
                Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            }

           
        }
        else
        {
            Debug.LogError("Object" + objectName + " not found.");
        }
        // The event finishes even when the object is missing, so the sequence keeps going.
        OnEventFinished();
    }
}
