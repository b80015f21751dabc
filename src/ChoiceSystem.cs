/*
 * Singleton that opens choice windows and keeps a stack of visited ChoiceObjects, so exiting one
 * can return to the choice before it. The stack is created in Start, so the stack methods need
 * Start to have run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ChoiceSystem : MonoBehaviour
{
    [SerializeField]
    private GameObject windowPrefab;

    private InteractionSystem interactionSystem;
    /// <summary>
    /// Points at the most recently opened window, which ChoiceController.ExitChoice destroys.
    /// </summary>
    [HideInInspector] public ChoiceController choiceController;

    public static ChoiceSystem instance { get; private set; }

    private Stack<ChoiceObject> choiceStack;

    private void Awake()
    {
        if (instance != null)
        {
            // Removes only this duplicate component and leaves its GameObject alive.
            Destroy(this);
        }
        else
        {
            instance = this;
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        interactionSystem = InteractionSystem.instance;
        choiceStack = new Stack<ChoiceObject>();
    }

    public void PlayChoice(ChoiceObject ch) {
        if (PortraitManager.instance != null) {
            PortraitManager.instance.SetHighlight(PortraitManager.Side.None);
        }

        choiceController = Instantiate(windowPrefab).GetComponent<ChoiceController>();
        choiceController.SetChoices(ch);
        choiceController.SetCaption(ch.caption);
        choiceController.SetExitButtonEnabled(ch.canExit);
        if (interactionSystem != null)
        {
            interactionSystem.DisableInteract();
        }
        // A null texture restores the default cursor while the menu is open.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }

    public void EndChoice()
    {
        InteractionSystem.instance.EnableInteract();
    }

    public void ClearStack() {
        Debug.Log("choice stack cleared");
        choiceStack.Clear();
    }

    public bool StackContains(ChoiceObject obj) {
        return choiceStack.Contains(obj);
    }

    /// <summary>
    /// For a stack A, B, C with C on top, pushing A pops C and B and leaves A on top, so no choice
    /// appears twice.
    /// </summary>
    public void PushStack(ChoiceObject choice) {
        if (choiceStack.Contains(choice)) { // If the stack contains the previously seen choice, pop off all the options that came after
            PopUntilReachedObject(choice);
            return;
        }
        choiceStack.Push(choice);
    }

    private void PopUntilReachedObject(ChoiceObject choice) { // Pop elements until the most recent element equals choice
        while (choiceStack.Peek() != choice) {
            choiceStack.Pop();
        }
    }

    public ChoiceObject PopStack() {
        // A null on top is left in place and reported as null, the same as an empty stack.
        if (choiceStack.Count <= 0 || choiceStack.Peek() == null) return null;
        return choiceStack.Pop();
    }
}
