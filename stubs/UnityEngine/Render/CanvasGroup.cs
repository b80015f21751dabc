// Stand-in for Unity's CanvasGroup (not Unity): the group's alpha and interaction flags, kept for the game and tests.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;

        public bool interactable { get; set; } = true;

        public bool blocksRaycasts { get; set; } = true;
    }
}
