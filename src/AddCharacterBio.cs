/*
 * Story-sequence event that adds the assigned character bio to the bio manager, with an optional
 * notification, and then finishes at once.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "AddCharacterBio", menuName = "Scriptable Objects/StorySequence Events/Add Character Bio")]
public class AddCharacterBio : SSEvent
{
    public CharacterBiosScriptableObject charBio;
    public bool showNotification = true;

    public override void OnEventStart()
    {
        CharacterBioManager.Instance.AddCharacterBioSelection(charBio, showNotification);

        OnEventFinished();
    }
}
