/*
 * Stores one character's bio as a ScriptableObject asset: name variants, description stages, a
 * portrait and five trait entries. Progress is kept as indexes. The name index is saved and read
 * under "Bio_Name_" plus charID, and the description index is saved under "Bio_Description_" plus
 * charID. Each trait keeps its stage in currentStatus. The Update methods store an index and push
 * the matching text to CharacterBioManager.
 */
using System.Collections.Generic;
using UnityEngine;
using Unity.VisualScripting;

[System.Serializable]
[CreateAssetMenu(fileName = "CharacterBio", menuName = "Scriptable Objects/CharacterBio", order = 2)]
public class CharacterBiosScriptableObject : ScriptableObject {

    public List<string> charName = new List<string>();

    public string charID;

    public Sprite portrait;

    [TextArea]
    public List<string> charDescription = new List<string>();

    [HideInInspector]
    public List<CharacterBioTraitInfo> charTraits = new List<CharacterBioTraitInfo>();

    public CharacterBioTraitInfo charAge;
    public CharacterBioTraitInfo charGender;
    public CharacterBioTraitInfo charOccupation;
    public CharacterBioTraitInfo charLikes;
    public CharacterBioTraitInfo charDislikes;

    /// <summary>
    /// charTraits holds the same trait objects as the five fields, so this reset also returns those
    /// fields to stage 0, but only for entries that InitTraitsList added.
    /// </summary>
    void OnDisable()
    {
        foreach (CharacterBioTraitInfo element in charTraits) {
            element.currentStatus = 0;
        }
    }

    public void InitTraitsList() {
        charTraits.Clear();

        // The order is fixed: age, gender, occupation, likes, dislikes. Clearing the list first
        // means repeated calls add no duplicates.
        charTraits.Add(charAge);
        charTraits.Add(charGender);
        charTraits.Add(charOccupation);
        charTraits.Add(charLikes);
        charTraits.Add(charDislikes);
    }

    public string GetCurrentName() {
        // The saved name index is keyed by charID, and its value indexes charName, so it must stay
        // below charName.Count.
        return charName[SaveSystem.instance.LoadInt("Bio_Name_" + charID)];
    }

    public void UpdateTraitProgress(TraitType traitType, int newStatus) {
        switch (traitType)
        {
            case TraitType.Age:
                charAge.UpdateCurrentStatus(charID, newStatus);
                break;
            case TraitType.Gender:
                charGender.UpdateCurrentStatus(charID, newStatus);
                break;
            case TraitType.Occupation:
                charOccupation.UpdateCurrentStatus(charID, newStatus);
                break;
            case TraitType.Likes:
                charLikes.UpdateCurrentStatus(charID, newStatus);
                break;
            case TraitType.Dislikes:
                charDislikes.UpdateCurrentStatus(charID, newStatus);
                break;
            // Trait types not listed change nothing.
            default:
                break;
        }
    }

    public void UpdateCharNameProgress(int newStatus) {
        SaveSystem.instance.Save<int>("Bio_Name_" + charID, newStatus);
        // newStatus indexes charName, so it must be below charName.Count.
        CharacterBioManager.Instance.SetCharacterName(charName[newStatus]);
    }

    public void UpdateBioTextProgress(int newStatus) {
        SaveSystem.instance.Save<int>("Bio_Description_" + charID, newStatus);
        CharacterBioManager.Instance.SetCharacterBioDescription(charDescription[newStatus]);
    }

}
