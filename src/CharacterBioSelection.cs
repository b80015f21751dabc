using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Button for one character; its label is the name chosen by the saved index under "Bio_Name_" +
/// charID.
/// </summary>
public class CharacterBioSelection : MonoBehaviour
{
    public CharacterBiosScriptableObject charBio;
    // Start is called before the first frame update
    private void Start()
    {
        // The saved index must lie within charName, or indexing throws.
        int charNameIndex = SaveSystem.instance.LoadInt("Bio_Name_" + charBio.charID);
        name = charBio.charName[charNameIndex];
        GetComponentInChildren<TMP_Text>().text = charBio.charName[charNameIndex];
    }

    public void Update()
    {
        // While the bios menu is testing, pressing F updates the Likes progress for every button
        // at once.
        if (CharacterBioManager.Instance.testing && Input.GetKeyDown(KeyCode.F))
        {
            charBio.UpdateTraitProgress(TraitType.Likes, 1);
        }
    }

    // Setup buttons for each character bio.
    public void SetCharacterBio(CharacterBiosScriptableObject _charBio)
    {
        charBio = _charBio;
        GetComponentInChildren<TMP_Text>().text = charBio.charName[SaveSystem.instance.LoadInt("Bio_Name_" + charBio.charID)];
    }

    public string GetCharacterName()
    {
        return charBio.charName[SaveSystem.instance.LoadInt("Bio_Name_" + charBio.charID)];
    }

    // OnClick() - Add to the button's respective character bio button event.
    public void CharacterBioButtonOnSelect()
    {
        // Traits are initialized before being passed on so the panel shows the current list.
        charBio.InitTraitsList();
        CharacterBioManager.Instance.SetCharacterBio(charBio.portrait, charBio.charName[SaveSystem.instance.LoadInt("Bio_Name_" + charBio.charID)], 
            charBio.charDescription[SaveSystem.instance.LoadInt("Bio_Description_" + charBio.charID)], charBio.charTraits);
    }
}
