/*
 * Runs one on-screen choice window. ChoiceSystem instantiates it and at once calls SetChoices,
 * SetCaption and SetExitButtonEnabled, all before Start, so the buttons already exist when Start
 * begins the slide-in and the input delay. Buttons are created non-interactable and switched on
 * 0.25 s later. Exit tears the window down and reopens the previous choice on ChoiceSystem's
 * stack, or stops the current story sequence if there is none.
 */
using System.Collections;
using System.Collections.Generic;
using Actions;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;

public class ChoiceController : MonoBehaviour
{
    [SerializeField] private GameObject choiceButtonPrefab;
    [SerializeField] private GameObject choiceContainer;
    [SerializeField] private TextMeshProUGUI captionText;
    [SerializeField] private GameObject choiceBox;
    [SerializeField] private GameObject exitButtonPrefab;
    /// <summary>
    /// The first visible choice button, focused when a key is pressed with nothing selected.
    /// </summary>
    private GameObject firstButton;

    private void Start()
    {
        // Read before the box is moved, so the slide ends where the prefab placed it.
        var onScreenPos = (Vector2)choiceBox.transform.localPosition;
        // Animate choice box springing down
        if (choiceBox != null)
        {
            choiceBox.transform.localPosition = new Vector3(0, -100, 0);
            Debug.Log(choiceBox.transform.localPosition);
            ActionList.instance.Add(new ActionList.MoveAction(choiceBox, onScreenPos, 1f,
                new ActionList.Interp(ActionList.EaseOut), 0, true));
        }
        StartCoroutine(InputDelay());
    }

    private void Update() {
        // A key press with nothing selected focuses the first choice so keyboard or pad navigation
        // can start, and any mouse movement drops focus again.
        if (Input.anyKeyDown && EventSystem.current.currentSelectedGameObject == null) {
            EventSystem.current.SetSelectedGameObject(firstButton);
        }
        if (Input.mousePositionDelta != Vector3.zero) {
            EventSystem.current.SetSelectedGameObject(null);
        }
    }

    private IEnumerator InputDelay()
    {
        yield return new WaitForSeconds(0.25f);
        // This also catches the exit button, since it is parented to the same container.
        foreach (var b in choiceContainer.transform.GetComponentsInChildren<Button>())
        {
            b.interactable = true;
        }
    }

    public void SetCaption(string caption)
    {
        captionText.text = caption;
    }

    public void SetExitButtonEnabled(bool enabled)
    {
        if (enabled)
        {
            var exitBtn = Instantiate(exitButtonPrefab, choiceContainer.transform);
            exitBtn.SetActive(true);
            exitBtn.GetComponent<Button>().onClick.AddListener(ExitChoice);
        }
    }
    public void SetChoices(ChoiceObject choices)
    {
        foreach (var choice in choices.choices)
        {
            // A choice is shown only if every condition, after its invert flag, is true, so an
            // empty list always shows it. For example, a condition returning false with invert set
            // counts as true.
            var containsFalseCond = false;
            foreach (var cond in choice.conditions)
            {
                var res = cond.Condition();
                if (cond.invert) res = !res;
                if (res != true)
                {
                    containsFalseCond = true;
                    break;
                }
            }
            if (!containsFalseCond)
            {
                // Instantiate a button for each choice
                var btn = Instantiate(choiceButtonPrefab, choiceContainer.transform);
                btn.GetComponent<ChoiceButton>().choice = choice;
                btn.GetComponent<ChoiceButton>().choiceContainer = choices;
                // Stays off until InputDelay turns it on.
                btn.GetComponent<Button>().interactable = false;
                // Set button text
                btn.GetComponentInChildren<TextMeshProUGUI>().text = choice.text;
                btn.SetActive(true);
                if (firstButton == null)
                    firstButton = btn;
            }
        }
    }

    public void ExitChoice()
    {
        ChoiceSystem.instance.EndChoice();
        if (ChoiceSystem.instance.choiceController != null)
        {
            Destroy(ChoiceSystem.instance.choiceController.gameObject);
        }
        // The old window is already destroyed here, so a previous choice gets a fresh window from
        // PlayChoice.
        var prevChoice = ChoiceSystem.instance.PopStack();
        if (prevChoice != null)
        {
            ChoiceSystem.instance.PlayChoice(prevChoice);
        }
        else
        {
            StorySequenceSystem.instance.StopCurrentSequence();
        }
    }
}
