/*
 * Holds one bio trait's name and its text stages and shows them in the UI; currentStatus selects
 * which stage of traitText is displayed.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

[System.Serializable]
public class CharacterBioTraitInfo {
    public string traitName;
    public List<string> traitText = new List<string>();

    [HideInInspector]
    public int currentStatus;

    public void UpdateCurrentStatus(string charID, int newStatus) {
        int curStatus = SaveSystem.instance.LoadInt("Bio_" + traitName + "_" + charID);
        currentStatus = newStatus;
    }
}

public class CharacterBioTrait : MonoBehaviour
{
    [SerializeField]
    private GameObject traitNameObj;
    [SerializeField]
    private GameObject traitTextObj;

    public void SetCharacterBioTraitInfo(CharacterBioTraitInfo _traitInfo) {
        traitNameObj.GetComponent<TMP_Text>().text = _traitInfo.traitName;
        // currentStatus must be below traitText.Count, or the lookup throws.
        traitTextObj.GetComponent<TMP_Text>().text = _traitInfo.traitText[_traitInfo.currentStatus];

        // Appends the trait name to the object's name, so each call adds another suffix.
        gameObject.name = gameObject.name + "_" + _traitInfo.traitName;
    }
}
