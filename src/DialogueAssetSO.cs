/*
 * Holds dialogue as an asset of lines, each naming a speaker character, pose and expression IDs,
 * and text.
 */
using UnityEngine;

[System.Serializable]
public class DialogueLine
{
    public CharacterDefSO speaker;
    public string poseId;
    public string expressionId;
    [TextArea(2, 6)] public string text;
}

[CreateAssetMenu(menuName = "Dialogue/Dialogue Asset", fileName = "New Dialogue")]
public class DialogueAssetSO : ScriptableObject
{
    public DialogueLine[] lines;
}
