/*
 * Serializable pairing of an inventory item with a story sequence.
 */
using System;

[Serializable]
public struct bulletEvent
{
    public InventoryItem item;
    public StorySequence sequence;
}
