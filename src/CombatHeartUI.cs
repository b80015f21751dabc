/*
 * Plays the heart's Animation and deactivates its GameObject after the clip's length, so the
 * removal effect finishes before the heart disappears.
 */
using UnityEngine;

public class CombatHeartUI : MonoBehaviour
{
    public void HeartRemoval()
    {
        GetComponent<Animation>().Play();
        StartCoroutine("HeartRemovalCoroutine");
    }

    System.Collections.IEnumerator HeartRemovalCoroutine()
    {
        yield return new WaitForSeconds(GetComponent<Animation>().clip.length);
        gameObject.SetActive(false);
    }
}
