using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Serialized wrapper so the list can be saved and loaded through SaveSystem under one key.
/// </summary>
[System.Serializable]
public class CharacterBios
{
    public List<CharacterBiosScriptableObject> bios = new List<CharacterBiosScriptableObject>(); // To modify in the inspector
}
