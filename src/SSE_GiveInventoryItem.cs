/*
 * Story-sequence event that gives an inventory item once and announces it with a dialogue line. It
 * finishes when that dialogue ends.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "GiveInventoryItem", menuName = "Scriptable Objects/StorySequence Events/Add Inventory Item")]
public class SSE_GiveInventoryItem : SSEvent
{
    public InventoryItem item;

    public override void OnEventStart()
    {
        base.OnEventStart();

        // If the item is already held, the event finishes at once and shows no dialogue.
        if(InventorySystem.instance.HasItem(item))
        {
            OnEventFinished();
            return;
        }

        InventorySystem.instance.GiveInventoryItem(item);

        DialogueSystem.instance.PlayDialogue("\"" + item.displayName + "\" added to Findings","");
        // The override below removes this handler before finishing, so later dialogues do not
        // finish this event again.
        DialogueSystem.instance.onDialogueFinish += OnEventFinished;
    }

    public override void OnEventFinished()
    {
        DialogueSystem.instance.onDialogueFinish -= OnEventFinished;
        base.OnEventFinished();
    }
}
