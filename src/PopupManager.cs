using UnityEngine;

public class PopupManager : MonoBehaviour
{
    public static PopupManager Instance;
    public float stayDuration;
    Animator anim;

    private void Awake()
    {
        Instance = this;
        anim = GetComponent<Animator>();
    }
    void Start()
    {
        // The object hides itself on start, so ShowPopup is the only way it appears; Awake has
        // already registered Instance.
        gameObject.SetActive(false);
    }

    public void ShowPopup()
    {
        gameObject.SetActive(true);
        StartCoroutine(HandleLifetime());
    }

    /// <summary>
    /// Real-time waits keep the popup timing the same when timeScale is zero or slowed.
    /// </summary>
    System.Collections.IEnumerator HandleLifetime()
    {
        //wait
        yield return new WaitForSecondsRealtime(stayDuration);

        //fade out
        anim.SetBool("FadeOut", true);

        //disable
        yield return new WaitForSecondsRealtime(
            anim.GetCurrentAnimatorStateInfo(0).length
        );
        // The wait uses the state length read right after setting FadeOut, which may still be the
        // previous state.
        gameObject.SetActive(false);
    }
}
