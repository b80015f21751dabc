/*
 * Tests the credits sequence and the audio manager. BuildCredits makes three page children and two
 * headers whose LoopStart and LoopEnd span pages, and the credit tests step time and read which
 * children are active. The audio tests play clips through AudioManager and find sources by clip
 * name with EngineTest's Source helper. They check volume, pitch, looping and mixer group, the
 * removal of finished one-shots, and fades limited to one audio type.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 23-24: the credits and the audio manager.</summary>
public class CreditsAudioTests : EngineTest
{
    /// <summary>Credits with three pages; header A shows on pages 1-2, header B on pages 2-3.</summary>
    static void BuildCredits(GameObject root, bool returnToTitle)
    {
        var credits = root.AddComponent<NewCreditsScript>();
        credits.returnToTitle = returnToTitle;
        for (int i = 1; i <= 3; i++)
        {
            credits.Sequences.Add(Child(root, "Page" + i));
        }
        // HeaderA starts inactive and HeaderB active, so each expected state must come from the
        // credits and not from how the header was built.
        credits.HeaderList.Add(new HeaderText { LoopStart = 1, LoopEnd = 2, HeaderObject = Child(root, "HeaderA", false) });
        credits.HeaderList.Add(new HeaderText { LoopStart = 2, LoopEnd = 3, HeaderObject = Child(root, "HeaderB") });
    }

    static GameObject Child(GameObject parent, string name, bool active = true)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        child.SetActive(active);
        return child;
    }

    /// <summary>
    /// Transform.Find returns null for an unknown name, so a mistyped name throws here instead of
    /// reading false.
    /// </summary>
    static bool Shown(GameObject credits, string name) => credits.transform.Find(name).gameObject.activeSelf;

    [Fact]
    public void CreditsShowEachPageWithItsHeadersAndEscapeCloses()
    {
        var spawner = new GameObject("Credits Button").AddComponent<CreditsSpawn>();
        spawner.CreditsPrefab = EngineHost.Prefab("Credits", go => BuildCredits(go, false));
        // With timeScale at 0 the pages are still expected to advance, and after Escape the scale
        // is still 0.
        Time.timeScale = 0;
        spawner.SpawnCreditsPrefab();
        // Unity names an instantiated copy after its prefab with "(Clone)" appended.
        var credits = GameObject.Find("Credits(Clone)");
        EngineHost.Step();
        Assert.False(Shown(credits, "Page1"));

        // Page 1 shows A only, page 2 both, page 3 B only, matching the inclusive LoopStart to
        // LoopEnd ranges.
        var expected = new[] { (true, false), (true, true), (false, true) };
        for (int page = 1; page <= 3; page++)
        {
            Assert.True(EngineHost.RunUntil(() => Shown(credits, "Page" + page), 6f));
            Assert.Equal(expected[page - 1], (Shown(credits, "HeaderA"), Shown(credits, "HeaderB")));
            // Each page hides the one before it.
            Assert.False(page > 1 && Shown(credits, "Page" + (page - 1)));
        }

        EngineHost.Press(KeyCode.Escape);
        EngineHost.Step();
        // The == null uses Unity's destroyed-object equality, true once the credits are destroyed.
        Assert.True(credits == null);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void CreditsReturnToTheTitleOnceWhenThePagesRunOut()
    {
        StoryScene.Build();
        BuildManagers();
        // The TitleScreen builder only needs an ActionList for the load to complete.
        EngineHost.RegisterScene("TitleScreen", () => StoryScene.Add<ActionList>("ActionList"));
        var credits = new GameObject("Credits");
        BuildCredits(credits, true);
        var script = credits.GetComponent<NewCreditsScript>();
        // Zero delay and fade with a 0.1-second linger make the pages run out quickly.
        script.InitialDelay = script.FadeTime = 0;
        script.LingerTime = 0.1f;

        Assert.True(EngineHost.RunUntil(() => GameObject.FindWithTag("Fade") != null, 2f));
        Assert.False(Shown(credits, "Page3"));
        EngineHost.Run(0.3f);
        // After another 0.3 seconds there is still only one fade object, so the return to the
        // title starts only once.
        Assert.Single(GameObject.FindGameObjectsWithTag("Fade"));
        Assert.True(EngineHost.RunUntil(() => SceneManager.GetActiveScene().name == "TitleScreen", 1f));
    }



    [Fact]
    public void AudioPlaysMusicAndSoundsOnSourcesAndOneShotsGoAfterTheirLength()
    {
        StoryScene.Build();
        var music = new GameObject("BackgroundMusic");
        music.SetActive(false);
        music.AddComponent<BackgroundMusic>().defaultBGM = Clip("theme", 1);
        music.SetActive(true);
        var test = new GameObject("AudioTest");
        test.SetActive(false);
        var testAudio = EngineHost.Prefab("TestAudio", go => go.AddComponent<AudioSource>().clip = Clip("test", 1));
        EngineHost.Set(test.AddComponent<AudioTest>(), "testAudio", testAudio);
        test.SetActive(true);
        EngineHost.Step();

        // Arguments are clip, type, loop false, volume 0.5 and pitch 1.5, as the tuple below
        // confirms.
        AudioManager.instance.PlaySound(Clip("hit", 0.5f), AudioType.SFX, false, 0.5f, 1.5f);
        var hit = Source("hit");
        Assert.Equal((true, false, 0.5f, 1.5f), (hit.isPlaying, hit.loop, hit.volume, hit.pitch));
        Assert.Same(AudioManager.instance.SFXMixer, hit.outputAudioMixerGroup);
        // The default music and AudioTest's clip both play looping on the BGM group.
        foreach (var bgm in new[] { Source("theme"), Source("test") })
        {
            Assert.Equal((true, true), (bgm.isPlaying, bgm.loop));
            Assert.Same(AudioManager.instance.BGMMixer, bgm.outputAudioMixerGroup);
        }
        // The 0.5-second one-shot still exists at 0.45 seconds and is gone by 0.55 seconds.
        EngineHost.Run(0.45f);
        Assert.NotNull(Source("hit"));
        EngineHost.Run(0.1f);
        Assert.Null(Source("hit"));

        // The looping 1-second theme outlives its length; pressing F then removes both music
        // sources.
        EngineHost.Run(1f);
        Assert.NotNull(Source("theme"));
        EngineHost.Press(KeyCode.F);
        EngineHost.Step();
        Assert.Null(Source("theme"));
        Assert.Null(Source("test"));
    }

    [Theory]
    [InlineData(AudioType.BGM)]
    [InlineData(AudioType.SFX)]
    public void FadesReachEverySoundOfTheirTypeOnly(AudioType type)
    {
        StoryScene.Build();
        var audio = AudioManager.instance;
        // Both sounds loop at volume 0.2, one of the tested type and one of the other type.
        audio.PlaySound(Clip("faded", 1), type, true, 0.2f);
        audio.PlaySound(Clip("other", 1), type == AudioType.BGM ? AudioType.SFX : AudioType.BGM, true, 0.2f);

        if (type == AudioType.BGM) audio.FadeInAllBGM(); else audio.FadeInAllSFX();
        EngineHost.Run(0.6f);
        // Fading in reaches full volume within 0.6 seconds.
        Assert.Equal(1f, Source("faded").volume, 3);

        if (type == AudioType.BGM) audio.FadeOutAllBGM(); else audio.FadeOutAllSFX();
        EngineHost.Run(0.3f);
        // Partway through, fading out has left a volume between the ends; by 0.6 seconds the
        // source is gone.
        Assert.InRange(Source("faded").volume, 0.1f, 0.9f);
        EngineHost.Run(0.3f);
        Assert.Null(Source("faded"));
        // The sound of the other type keeps its 0.2 volume, untouched by the fade.
        Assert.Equal(0.2f, Source("other").volume);
    }
}
