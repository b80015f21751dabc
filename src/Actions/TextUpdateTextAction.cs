using TMPro;

namespace Actions
{
    /// <summary>
    /// I know this could be a generic ClassPropertyAction.
    /// But as writing a Reflection-based solution is no considered a viable option -
    /// I decided to have a couple of classes. But this one particular case
    /// makes me really hesitate. So the "Class" Action classes might be replaced in the future.
    /// </summary>
    public class TextUpdateTextAction : Action
    {
        public string Start;
        public string Finish;
        public TextMeshProUGUI Text;

        public override void OnStart()
        {
            // nothing to do here
        }

        public override bool OnUpdate(float dt)
        {
            // Applies Finish in a single update; returning false ends the action right after.
            Text.text = Finish;
            return false;
        }
    }
}
