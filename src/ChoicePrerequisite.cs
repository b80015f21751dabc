/*
 * Declares an empty asset type that can be created from the editor menu.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "ChoicePrerequisite", menuName = "Scriptable Objects/ChoicePrerequisite")]
public class ChoicePrerequisite : ScriptableObject
{
    
}
