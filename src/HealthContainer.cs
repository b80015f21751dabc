/*
 * Shows the player's health as a row of heart icons and flashes the player after a hit. Start
 * collects the child transforms as hearts and finds the Player-tagged object. Update restores
 * hearts when health rises above the shown count. RemoveLife, called from outside, retires the
 * last shown heart, plays the container's animation and starts the invulnerability and flash
 * coroutines. The flash queues alpha lerps on the shared ActionList rather than setting alpha
 * directly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HealthContainer : MonoBehaviour
{
    private List<Transform> hearts = new List<Transform>();
    private GameObject player;
    private GameObject playerSprite;
    private int currentHearts;
    private bool canBeHurt = true;
    [SerializeField] private float invulnerabilityDuration = 0.2f;
    [SerializeField] private float flashInterval = 0.1f;
    [SerializeField] private float flashSpeed = 0.1f;
    [SerializeField] private float alphaFadeValue = 0.5f;
    private Coroutine invulnerabilityFlashRoutine;

    void Start()
    {
        //add heart children to list
        foreach (Transform heart in transform)
        {
            // Child order sets heart order, so the last child is the first to be removed.
            hearts.Add(heart);
        }

        currentHearts = hearts.Count;

        player = GameObject.FindGameObjectWithTag("Player");
        // The first child of the player is taken to be the sprite that fades during the flash.
        playerSprite = player.transform.GetChild(0).gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerManager.Instance.Health.GetHealth() > currentHearts)
        {
            // Clamped to 3, so at most three hearts are brought back. With health 2 and one heart
            // shown, hearts 0 and 1 are reset to white, upright and unit scale, which undoes
            // whatever the removal changed.
            currentHearts = Mathf.Clamp(PlayerManager.Instance.Health.GetHealth(), 0, 3);
            for (int i = 0; i < currentHearts; i++)
            {
                hearts[i].gameObject.SetActive(true);
                hearts[i].gameObject.GetComponent<Image>().color = Color.white;
                hearts[i].gameObject.transform.rotation = Quaternion.identity;
                hearts[i].gameObject.transform.localScale = Vector3.one;
            }
        }
    }

    //remove a life when player is damaged
    public void RemoveLife()
    {
        if (currentHearts <= 0)
            return;

        // In story mode no heart is removed, but the animation and the flash below still run.
        if (PlayerPrefs.GetInt("StoryMode") == 1) { }
        else
        {
            hearts[currentHearts - 1].GetComponent<CombatHeartUI>().HeartRemoval();
            currentHearts--;
        }

        GetComponent<Animation>().Play();

        //start invulnerability coroutines
        StopAllCoroutines();
        // The StopAllCoroutines call just above makes a repeated hit restart the timer and the
        // flash instead of stacking them.
        StartCoroutine(InvulnerabilityTimer());
        invulnerabilityFlashRoutine = StartCoroutine(PlayerInvulnerabilityFlash());
    }

    //time player is invulnerable after gettting hurt
    private IEnumerator InvulnerabilityTimer()
    {
        canBeHurt = false;
        yield return new WaitForSeconds(invulnerabilityDuration);
        canBeHurt = true;
    }

    //flash the player while invulnerable
    private IEnumerator PlayerInvulnerabilityFlash()
    {
        //reset to starting values
        float timeElapsed = 0;
        // Starting at flashInterval queues a fade-out on the first pass. With duration 0.2 and
        // interval 0.1, a fade-out and then a fade-in are queued.
        float flashIntervalTimeElapsed = flashInterval;
        int fadeStatus = 0;

        while (timeElapsed < invulnerabilityDuration)
        {
            if (flashIntervalTimeElapsed >= flashInterval)
            {
                //switch fade status on flash interval
                if (fadeStatus == 0) //if incomplete, fade out to max in actionlist
                    ActionList.instance.Add(new ActionList.LerpAlpha(playerSprite, alphaFadeValue, flashSpeed, 0));
                else //fade back to full
                    ActionList.instance.Add(new ActionList.LerpAlpha(playerSprite, 1, flashSpeed, 0));

                // fadeStatus alternates between 0 and 1, so the queued lerps alternate between
                // alphaFadeValue and full alpha.
                fadeStatus = fadeStatus == 0 ? 1 : 0;
                flashIntervalTimeElapsed = 0; //rest interval counter
            }

            timeElapsed += Time.deltaTime;
            flashIntervalTimeElapsed += Time.deltaTime;
            yield return null;
        }

        //stop invulnerability flash
        StopInvulnerabilityFlash();
    }

    private void StopInvulnerabilityFlash()
    {
        StopCoroutine(invulnerabilityFlashRoutine);
        // The closing lerp targets the player object itself, not playerSprite.
        ActionList.instance.Add(new ActionList.LerpAlpha(player, 1, flashSpeed, 0)); //set player object to full alpha
    }
}
