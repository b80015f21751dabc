/*
 * Runs the character bios menu. It lists unlocked bios as buttons and shows the selected one's
 * portrait, name, description and traits. The list is saved through SaveSystem under
 * "CharacterBios", and Start rebuilds the buttons from it. Other code finds entries by charID to
 * advance name, description or trait progress, optionally with a popup. Opening the menu clears
 * the detail pane, frees the cursor, blocks interaction and signals characterBiosMenuActive.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CharacterBioManager : BaseMenu
{
    /// <summary>
    /// Overwritten by each Awake, so the last instance wins.
    /// </summary>
    public static CharacterBioManager Instance;
    
    private CharacterBios characterBios = new CharacterBios();

    [SerializeField] private GameObject characterBiosCanvas;
    [SerializeField] private Image characterImage;
    [SerializeField] private TMP_Text characterName;
    [SerializeField] private TMP_Text characterBio;

    [SerializeField] private GameObject characterPrefab;
    [SerializeField] private Transform characterContainer;
    [SerializeField] private GameObject traitPrefab;
    [SerializeField] private GameObject traitContainer;
    [SerializeField] private Button exitButton;

    // Temporary
    [Space(10f)] public bool testing;

    private void Update()
    {
        if (testing)
        {
            if (Input.GetKeyDown(KeyCode.C))
            {
                ToggleMenu();
            }
        }
    }

    /// <summary>
    /// Hides BaseMenu.Awake, so the base call is needed for its setup.
    /// </summary>
    private new void Awake()
    {
        base.Awake();
        Instance = this;
    }

    protected new void Start()
    {
        base.Start();
        exitButton.onClick.AddListener(() => ToggleMenu());

        // A saved list replaces the default one, and ReinitializeBios then creates its buttons.
        CharacterBios loadBios = SaveSystem.instance.LoadObject<CharacterBios>("CharacterBios");
        if (loadBios != null)
        {
            characterBios = loadBios;
            ReinitializeBios();
        }
    }

    public void SetEnabled(bool isEnabled, bool skipAnimations = false)
    {
        // skipAnimations is ignored; false is always passed.
        base.SetEnabled(isEnabled, false);

        if (isEnabled)
        {
            // Clears the previous selection so nothing shows until a button is picked.
            characterImage.sprite = null;
            characterName.text = "";
            characterBio.text = "";

            foreach (Transform trait in traitContainer.transform)
            {
                Destroy(trait.gameObject);
            }

            ActionsManager.instance.characterBiosMenuActive?.Invoke(true);
            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.Confined;
            InteractionSystem.instance.DisableInteract();
        }
        else
        {
            ActionsManager.instance.characterBiosMenuActive?.Invoke(false);
            InteractionSystem.instance.EnableInteract();
        }
    }

    public void ToggleMenu()
    {
        bool isCurrentlyEnabled = GetEnabled();
        SetEnabled(!isCurrentlyEnabled, false);
    }

    /// <summary>
    /// No duplicate check: adding the same bio twice gives two buttons and two saved entries. The
    /// whole list is saved on every call.
    /// </summary>
    public void AddCharacterBioSelection(CharacterBiosScriptableObject characterBio, bool showNotification)
    {
        Debug.Log($"Adding character bio selection for: {characterBio.GetCurrentName()}");
        GameObject setupBio = Instantiate(characterPrefab, characterContainer);
        CharacterBioSelection selection = setupBio.GetComponent<CharacterBioSelection>();
        selection.SetCharacterBio(characterBio);
        if (showNotification)
        {
            ShowNotification();
        }
        this.characterBios.bios.Add(characterBio);
        SaveSystem.instance.Save<CharacterBios>("CharacterBios", characterBios); // Save character bios to file
    }

    /// <summary>
    /// Updates only the first entry with a matching charID; the notification shows even if none
    /// matched.
    /// </summary>
    public void UpdateCharacterBioTrait(string charID, TraitType traitType, int newStatus, bool showNotification)
    {
        // Finds the specific object using the charID
        foreach (Transform characterEntry in characterContainer.transform)
        {
            CharacterBioSelection selection = characterEntry.GetComponent<CharacterBioSelection>();
            if (selection.charBio.charID == charID)
            {
                selection.charBio.UpdateTraitProgress(traitType, newStatus);   
                break;
            }
        }

        if (showNotification)
        {
            ShowNotification();
        }
    }

    /// <summary>
    /// Every matching entry is updated; the inner loop then relabels that entry's button.
    /// </summary>
    public void UpdateCharacterName(string charID, int newStatus, bool showNotification)
    {
        // Finds the specific object using the charID
        foreach (Transform characterEntry in characterContainer.transform)
        {
            CharacterBioSelection selection = characterEntry.GetComponent<CharacterBioSelection>();
            if (selection.charBio.charID == charID)
            {
                selection.charBio.UpdateCharNameProgress(newStatus);
                // Update the character button to reflect the change
                foreach (Transform parent in characterContainer)
                {
                    // The button label is expected on each entry's first child.
                    Transform child = parent.GetChild(0);
                    CharacterBioSelection bioSelection;
                    if (parent.TryGetComponent(out bioSelection) && bioSelection == selection)
                    {
                        child.GetComponent<TMP_Text>().text = bioSelection.GetCharacterName();
                        break;
                    }
                }
            }
        }

        if (showNotification)
        {
            ShowNotification();
        }
    }

    /// <summary>
    /// The visible text changes only when the bio is selected again.
    /// </summary>
    public void UpdateCharacterBioDescription(string charID, int newStatus, bool showNotification)
    {
        // Finds the specific object using the charID
        foreach (Transform characterEntry in characterContainer.transform)
        {
            CharacterBioSelection selection = characterEntry.GetComponent<CharacterBioSelection>();
            if (selection.charBio.charID == charID)
            {
                selection.charBio.UpdateBioTextProgress(newStatus);
            }
        }

        if (showNotification)
        {
            ShowNotification();
        }
    }

    public void SetCharacterBio(Sprite _characterSprite, string _characterName, string _characterBio, List<CharacterBioTraitInfo> _traitsInfo)
    {
        characterImage.sprite = _characterSprite;
        characterName.text = _characterName;
        characterBio.text = _characterBio;
        
        foreach (Transform trait in traitContainer.transform)
        {
            // Destroy is deferred to the end of the frame, so old and new trait objects exist
            // together until then.
            Destroy(trait.gameObject);
        }
        
        foreach (CharacterBioTraitInfo traitInfo in _traitsInfo)
        {
            GameObject newTrait = Instantiate(traitPrefab, traitContainer.transform);
            newTrait.GetComponent<CharacterBioTrait>().SetCharacterBioTraitInfo(traitInfo);
        }
    }

    public void SetCharacterName(string _characterName)
    {
        characterName.text = _characterName;
    }

    public void SetCharacterBioDescription(string _characterBio)
    {
        characterBio.text = _characterBio;
    }

    private void ReinitializeBios()
    {
        // The loop works on a copy because AddCharacterBioSelection appends to the list; clearing
        // first stops the entries doubling and the list is saved again.
        List<CharacterBiosScriptableObject> tempCharList = new List<CharacterBiosScriptableObject>(characterBios.bios);
        characterBios.bios.Clear();


        foreach (var character in tempCharList)
        {
            AddCharacterBioSelection(character, false);
        }
        
    }

    private void ShowNotification()
    {
        PopupManager.Instance.ShowPopup();
    }
}
