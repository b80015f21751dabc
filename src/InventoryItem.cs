using UnityEngine;

/// <summary>
/// An item the player can collect; internalName identifies it, displayName is shown.
/// </summary>
[CreateAssetMenu(fileName = "InventoryItem", menuName = "Scriptable Objects/InventoryItem")]
public class InventoryItem : ScriptableObject
{
    public string internalName;
    public string displayName;
    [TextArea] public string description;
    public Sprite icon;
}
