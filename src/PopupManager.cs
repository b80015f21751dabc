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
        // The animator moves to the fade state on its next update, so its length is read a frame
        // later.
        yield return null;

        //disable
        yield return new WaitForSecondsRealtime(
            anim.GetCurrentAnimatorStateInfo(0).length
        );
        gameObject.SetActive(false);
    }
}
