/*
 * Maps a progress value to an eased value for the actions.
 */
namespace Actions
{
    public interface IEasing
    {
        float Ease(float percent);
    }
}
