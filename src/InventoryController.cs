using TMPro;
using UnityEngine;

/// <summary>
/// Menu listing the items held; the list is rebuilt from InventorySystem each time it opens.
/// </summary>
public class InventoryController : BaseMenu
{
    public static InventoryController Instance;

    [SerializeField] private GameObject itemPrefab;
    [SerializeField] private Transform itemContainer;

    /// <summary>
    /// A second instance removes only this component, not its GameObject, and base.Awake has
    /// already run for it.
    /// </summary>
    private new void Awake()
    {
        base.Awake();
        if (Instance != null)
        {
            Destroy(this);
            return;
        }
        Instance = this;
    }

    /// <summary>
    /// This hides BaseMenu.SetEnabled without overriding it, so a call through a BaseMenu reference
    /// skips the rebuild.
    /// </summary>
    public new void SetEnabled(bool isEnabled, bool skipAnimations = false)
    {
        base.SetEnabled(isEnabled, skipAnimations);
        if (!isEnabled)
        {
            return;
        }

        // Destroy takes effect at the end of the frame, so old entries still sit in the container
        // while new ones are added.
        foreach (Transform entry in itemContainer)
        {
            Destroy(entry.gameObject);
        }
        foreach (InventorySystem.InternalInventoryItem item in InventorySystem.instance.inventory.items)
        {
            GameObject entry = Instantiate(itemPrefab, itemContainer);
            entry.GetComponentInChildren<TMP_Text>().text = item.displayName;
        }
    }
}
