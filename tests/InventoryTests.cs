/*
 * Builds InventorySystem and its InventoryController menu by hand, gives items, and checks what
 * each gift does: it is held, written to SaveSystem under "inventory", and plays the collect
 * sound. Only a Started context toggles the menu, which fades in, lists items and holds
 * interaction off. After a scene reload, the inventory comes back from the save.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class InventoryTests : EngineTest
{
    /// <summary>The inventory system and its menu, as the story scene holds them.</summary>
    static InventorySystem Build()
    {
        var go = new GameObject("InventorySystem");
        // Both objects start inactive, so their fields are set before their components start.
        go.SetActive(false);
        var system = go.AddComponent<InventorySystem>();
        EngineHost.Set(system, "collectSound", Clip("collect", 0.1f));
        go.SetActive(true);

        var menuObj = new GameObject("Inventory");
        menuObj.SetActive(false);
        var menu = menuObj.AddComponent<InventoryController>();
        EngineHost.Set(menu, "itemPrefab", EngineHost.Prefab("Item", item => StoryScene.Child<TextMeshProUGUI>(item, "Label")));
        EngineHost.Set(menu, "itemContainer", new GameObject("Items").transform);
        menuObj.SetActive(true);
        return system;
    }

    static InventoryItem Item(string name, string description, Sprite icon = null)
    {
        var item = ScriptableObject.CreateInstance<InventoryItem>();
        item.internalName = name.ToLower();
        item.displayName = name;
        item.description = description;
        item.icon = icon;
        return item;
    }

    static string[] Listed()
    {
        // One entry for each child of the item container: the text of its label.
        return GameObject.Find("Items").transform.Cast<Transform>()
            .Select(t => t.GetComponentInChildren<TMP_Text>().text).ToArray();
    }

    [Fact]
    public void GivenItemIsHeldSavedAndListedWhileTheInventoryIsOpen()
    {
        StoryScene.Build();
        var system = Build();
        EngineHost.Step();
        var knife = Item("Knife", "Found in the hall.");
        // The menu starts hidden, though its canvas is shown as the scene leaves it.
        var canvas = InventoryController.Instance.GetComponent<CanvasGroup>();
        Assert.Equal(0f, canvas.alpha);
        Assert.False(canvas.interactable);

        system.GiveInventoryItem(knife);
        Assert.True(system.HasItem(knife));
        Assert.Equal("Knife", SaveSystem.instance.LoadObject<InventorySystem.Inventory>("inventory").items.Single().displayName);
        Assert.True(GameObject.Find("Audio: collect").GetComponent<AudioSource>().isPlaying);

        // A Performed context leaves the menu closed; only Started toggles it.
        system.ToggleInventoryInput(Performed());
        Assert.False(InventoryController.Instance.GetEnabled());
        system.ToggleInventoryInput(Started);
        // A second of frames lets the fade finish before the menu is read.
        EngineHost.Run(1f);
        Assert.Equal(1f, canvas.alpha);
        Assert.Equal(new[] { "Knife" }, Listed());
        Assert.False(InteractionSystem.instance.canInteract);

        system.ToggleInventoryInput(Started);
        EngineHost.Run(1f);
        Assert.Equal(0f, canvas.alpha);
        Assert.False(canvas.interactable);
        Assert.True(InteractionSystem.instance.canInteract);
    }

    [Fact]
    public void InventoryIsRestoredFromSaveAndHasItemMatchesNameAndDescription()
    {
        // Registering the scene lets each LoadScene rebuild the system and menu. The second load
        // must take the item from the save.
        EngineHost.RegisterScene("Story", () =>
        {
            StoryScene.Build();
            Build();
        });
        EngineHost.LoadScene("Story");
        EngineHost.Step();
        var icon = Sprite(8, 8);
        InventorySystem.instance.GiveInventoryItem(Item("Letter", "Signed M.", icon));

        EngineHost.LoadScene("Story");
        EngineHost.Step();
        var restored = InventorySystem.instance;
        // The restored item keeps the very same icon sprite.
        Assert.Same(icon, restored.inventory.items.Single().icon);
        // HasItem needs both the name and the description to match; a change to either one fails.
        Assert.True(restored.HasItem(Item("Letter", "Signed M.")));
        Assert.False(restored.HasItem(Item("Letter", "Unsigned.")));
        Assert.False(restored.HasItem(Item("Note", "Signed M.")));

        restored.ToggleInventory();
        Assert.Equal(new[] { "Letter" }, Listed());
    }
}
