/*
 * Fades the combat UI out during a standoff and back in afterwards. A 0.5 s canvas fade is queued
 * only when the standoff state changes, not every frame.
 */
using UnityEngine;
using Actions;

public class CombatUIController : MonoBehaviour
{
    bool visible;
    void Start()
    {
        visible = true;
    }

    void ToggleVisibility(bool newVal)
    {
        if (visible == newVal)
            return;
        visible = newVal;
        if (newVal)
        {
            ActionList.instance.Add(new ActionList.CanvasFadeAction(gameObject, 1, .5f, 0));
        }
        else
        {
            ActionList.instance.Add(new ActionList.CanvasFadeAction(gameObject, 0, .5f, 0));
        }
    }

    void Update()
    {
        ToggleVisibility(!CombatManager.instance.inStandoff);
    }
}
