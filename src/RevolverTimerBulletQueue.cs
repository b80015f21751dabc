/*
 * Collects each direct child of this object, in hierarchy order, as a queue spot during Awake. The
 * cast throws if a child has no RectTransform.
 */
using UnityEngine;

public class RevolverTimerBulletQueue : MonoBehaviour
{
    public RectTransform[] Spots;

    private void Awake()
    {
        Spots = new RectTransform[transform.childCount];
        for (int i = 0; i < transform.childCount; i++)
        {
            Spots[i] = (RectTransform)transform.GetChild(i);
        }
    }
}
