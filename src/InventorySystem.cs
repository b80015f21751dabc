/*
 * Holds the player's collected items as copies of InventoryItem data. Start loads them from
 * SaveSystem under the "inventory" key, and the whole list is written back under that key each
 * time an item is given. Toggling flips the InventoryController's enabled state and sets
 * InteractionSystem to match. HasItem reports whether an item with the same name and description
 * was collected.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

[System.Serializable]
public class InventorySystem : MonoBehaviour
{
    public static InventorySystem instance;
    [SerializeField] private AudioClip collectSound;

    [System.Serializable]
    public class InternalInventoryItem
    {
        /// <summary>
        /// Only the name, description and icon are copied; HasItem later matches on the first two.
        /// </summary>
        public InternalInventoryItem(InventoryItem item)
        {
            this.displayName = item.displayName;
            this.description = item.description;
            this.icon = item.icon;
        }

        public string displayName;
        public string description;
        public Sprite icon;
    }

    [System.Serializable]
    public class Inventory
    {
        public  List<InternalInventoryItem> items = new List<InternalInventoryItem>();
    }

    public Inventory inventory = new Inventory();

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
    }


    public void Start()
    {
        Inventory tempInventory = SaveSystem.instance.LoadObject<Inventory>("inventory");
        if (tempInventory != null)
        {
            // A null load result leaves the empty default list in place.
            inventory = tempInventory;
        }
    }

    public void ToggleInventoryInput(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // Only the started phase passes, so one key press toggles once rather than again on the
        // performed and canceled callbacks.
        if (!context.started)
        {
            return;
        }

        ToggleInventory();
    }

    public void ToggleInventory()
    {
        bool wasEnabled = InventoryController.Instance.GetEnabled();
        InventoryController.Instance.SetEnabled(!wasEnabled, false);
       
        // Interaction is switched back on when the inventory was open before this toggle and off
        // when it was closed.
        if (wasEnabled)
        {
            InteractionSystem.instance.EnableInteract();
        }
        else
        {
            InteractionSystem.instance.DisableInteract();
        }
    }

    public void GiveInventoryItem(InventoryItem item)
    {
        // Duplicates are not checked, so giving the same item twice stores two entries.
        inventory.items.Add(new InternalInventoryItem(item));
        SaveSystem.instance.Save("inventory", inventory);
        AudioManager.instance.PlaySound(collectSound, AudioType.SFX);
    }

    public bool HasItem(InventoryItem item)
    {
        foreach (InternalInventoryItem internalItem in inventory.items)
        {
            // Icons are not compared, so two items with equal name and description count as the
            // same item.
            if(item.displayName == internalItem.displayName && item.description == internalItem.description)
            {
                return true;
            }
        }

        return false;
    }
}
