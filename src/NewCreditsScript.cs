/*
 * Plays credits by showing each object in Sequences in turn. Each object is preceded by a hidden
 * gap and then stays visible for LingerTime, with one timer reset at every switch. HeaderText
 * entries switch header objects on or off by sequence number whenever a new sequence appears.
 * Escape, the close button or running out of sequences all call StopCredits. That either starts
 * the change to the title scene or sets the time scale to 0 and destroys this object.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class HeaderText
{
    /// <summary>
    /// This is an inclusive range of 1-based sequence numbers. LoopStart 1 and LoopEnd 3 shows the
    /// header for the first three sequences.
    /// </summary>
    public int LoopStart;
    public int LoopEnd;
    public GameObject HeaderObject;
}

public class NewCreditsScript : MonoBehaviour
{

    // Serialized logic
    public float InitialDelay = 2f;
    public float LingerTime = 3f;
    public float FadeTime = 1f;
    public bool returnToTitle;

    // Sequences/HeaderText
    public List<HeaderText> HeaderList = new List<HeaderText>();
    public List<GameObject> Sequences = new List<GameObject>();

    // Hidden Run-time logic
    private float Timer;
    private int SequenceNum;
    private bool Visible;

    // Start is called before the first frame update
    void Start()
    {
        // Time.deltaTime is 0 while the time scale is 0, and Timer would never advance.
        Time.timeScale = 1;

        for (int i = 0; i < Sequences.Count; i++)
        {
            Sequences[i].gameObject.SetActive(false);
        }

    }

    // Update is called once per frame
    void Update()
    {
        // The end condition is checked before Sequences is indexed below, so SequenceNum never
        // reads past the list.
        if (Input.GetKeyDown(KeyCode.Escape) || SequenceNum >= Sequences.Count)
        {
            StopCredits();
            return;
        }

        Timer += Time.deltaTime;

        // The hidden gap lasts until Timer passes both FadeTime and InitialDelay, that is, the
        // larger of the two. This gap comes before every sequence, not just the first. With the
        // defaults each item is hidden for 2 s and then shown for 3 s.
        if (!Visible & Timer > FadeTime & Timer > InitialDelay)
        {
            HeaderLoop(SequenceNum);
            Sequences[SequenceNum].gameObject.SetActive(true);
            Visible = true;
            Timer = 0;
        }
        else if (Visible & Timer > LingerTime)
        {
            Sequences[SequenceNum].gameObject.SetActive(false);
            Visible = false;
            Timer = 0;
            // Advancing after hiding lets the next frame's end check stop the credits after the
            // last item.
            SequenceNum++;
        }
    }

    void HeaderLoop(int LoopCount)
    {
        // Converts the 0-based sequence index to the 1-based numbers used by HeaderText.
        LoopCount++;
        for (int i = 0; i < HeaderList.Count; i++)
        {
            if (HeaderList[i].LoopStart <= LoopCount && HeaderList[i].LoopEnd >= LoopCount)
            {
                HeaderList[i].HeaderObject.SetActive(true);
            }
            else
            {
                HeaderList[i].HeaderObject.SetActive(false);
            }
        }
    }

    public void CloseButton()
    {
        StopCredits();
    }


    public void StopCredits()
    {
        if(returnToTitle)
        {
            Debug.Log("What");
            SceneTransitionManager.instance.StartSceneChange("TitleScreen", "#000000", 0.5f);
            // Disabling stops Update from calling StopCredits every frame while the scene change
            // runs.
            enabled = false;
            return;
        }
        Time.timeScale = 0;
        Destroy(gameObject);
    }
}
