/*
 * Singleton that starts defaultBGM as looping background music; each PlayDefaultBGM call adds
 * another looping source.
 */
using UnityEngine;

public class BackgroundMusic : MonoBehaviour
{
    public AudioClip defaultBGM;
    public static BackgroundMusic instance;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }

        instance = this;
    }
    void Start()
    {
        PlayDefaultBGM();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void PlayDefaultBGM()
    {
        AudioManager.instance.PlaySound(defaultBGM, AudioType.BGM, true);
    }
}
