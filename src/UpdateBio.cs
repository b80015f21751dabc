/*
 * Story-sequence event that changes one character's bio by ID: name status, one trait and
 * description status. Each change is skipped when left at its unchanged value, and then the event
 * finishes.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "UpdateCharacterBio", menuName = "Scriptable Objects/StorySequence Events/Update Character Bio")]
public class UpdateBio : SSEvent
{
    public string charID;
    /// <summary>
    /// -1 means leave unchanged; TraitType.Empty does the same for the trait.
    /// </summary>
    public int nameNewStatus = -1;
    public int descriptionNewStatus = -1;
    public UpdateTrait updateTrait;
    public bool showNotification;

    [System.Serializable]
    public struct UpdateTrait
    {
        public TraitType trait;
        /// <summary>
        /// newStatus is used only when trait is not TraitType.Empty.
        /// </summary>
        public int newStatus;
    }

    public override void OnEventStart()
    {
        // Updates go out in the order name, trait, description, each with the same
        // showNotification flag.
        if(nameNewStatus != -1)
        {
            CharacterBioManager.Instance.UpdateCharacterName(charID, nameNewStatus, showNotification);
        }

        if(updateTrait.trait != TraitType.Empty)
        {
            CharacterBioManager.Instance.UpdateCharacterBioTrait(charID, updateTrait.trait, updateTrait.newStatus, showNotification);
        }

        if(descriptionNewStatus != -1)
        {
            CharacterBioManager.Instance.UpdateCharacterBioDescription(charID, descriptionNewStatus, showNotification);
        }
        OnEventFinished();
    }
}
