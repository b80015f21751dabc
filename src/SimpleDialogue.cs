/*
 * Lets a scene object start a fixed DialogueObject and show an animated prompt near itself. Both
 * singletons are cached in Start, so PlayDialogue does nothing if DialogueSystem did not exist at
 * that point.
 */
using Actions;
using UnityEngine;

public class SimpleDialogue : MonoBehaviour
{
    private DialogueSystem dialogueSystem;
    private ActionList alist;
    [SerializeField] private DialogueObject dialogue;
    [SerializeField] private GameObject dialoguePromptPrefab;
    [SerializeField] private float promptAnimationLength;
    private GameObject spawnedPrompt;
    
    // Start is called before the first frame update
    void Start()
    {
        dialogueSystem = DialogueSystem.instance;

        alist = ActionList.instance;
    }

    public void PlayDialogue()
    {
        if (dialogueSystem != null) {
            dialogueSystem.PlayDialogue(dialogue);
        }
    }

    public void SpawnDialoguePrompt()
    {
        if (dialoguePromptPrefab != null)
        {
            spawnedPrompt = Instantiate(dialoguePromptPrefab);
            // The prompt starts 0.2 units below this object, at zero scale and fully transparent.
            // All three animations run over promptAnimationLength, so it rises, grows and fades in
            // together.
            spawnedPrompt.transform.position = transform.position - new Vector3(0, 0.2f, 0);
            // The target is this object's position at spawn time, so later movement of the object
            // is not followed.
            alist.Add(new ActionList.MoveAction(spawnedPrompt, transform.position, promptAnimationLength,
                new ActionList.Interp(ActionList.EaseOut), 0, true));
            spawnedPrompt.transform.localScale = Vector3.zero;
            alist.Add(new ActionList.ScaleAction(spawnedPrompt, Vector3.one, promptAnimationLength,
                new ActionList.Interp(ActionList.EaseOut)));
            spawnedPrompt.GetComponent<CanvasGroup>().alpha = 0;
            alist.Add(new ActionList.CanvasFadeAction(spawnedPrompt, 1, promptAnimationLength));
        }
    }

    public void DestroyDialoguePrompt()
    {
        if (spawnedPrompt != null)
        {
            Destroy(spawnedPrompt);
        }
    }
}
