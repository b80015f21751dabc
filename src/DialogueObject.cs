/*
 * A story event holding a two-sided conversation: a character and default name for each side, plus
 * lines that each belong to one side. Starting the event passes it to DialogueSystem.PlayDialogue.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Dialogue", menuName = "Scriptable Objects/StorySequence Events/Play Dialogue", order = 1)]
public class DialogueObject : SSEvent
{

    public CharacterDefSO leftCharacter;
    public string leftDefaultName;
    public CharacterDefSO rightCharacter;
    public string rightDefaultName;
    public bool enableInteractionOnEnd = true;
    
    public DialogueLine[] dialogue;

    [System.Serializable]
    public class DialogueLine {

        public enum Speaker { Left, Right, }
        public Speaker speaker;
        
        /// <summary>
        /// When not empty, this is shown instead of the side's default name.
        /// </summary>
        public string overrideName;
        public string poseId;
        public string expressionId;
        [TextArea(3, 8)]
        public string text;

        public bool changeFullscreenImage;
        
        public Sprite fullscreenImage;

        public bool background;
    }
    
    public override void OnEventStart() {
        base.OnEventStart();
        DialogueSystem.instance.PlayDialogue(this);
    }
}
