// Stand-in for Unity's Timeline types and for namespaces that the game's files import without using them
// (not Unity): the types exist, derive from UnityEngine.Object where the AOT stubs compare them, and do nothing.
namespace UnityEngine.Timeline
{
    public class TrackAsset : ScriptableObject
    {
    }

    public class ActivationTrack : TrackAsset
    {
    }

    public class AnimationTrack : TrackAsset
    {
    }

    public class AnimationPlayableAsset : ScriptableObject
    {
    }
}

namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}

namespace UnityEngine.Assertions.Must
{
    public static class MustExtensions
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
    }
}

namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour
    {
    }
}
