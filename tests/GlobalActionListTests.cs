/*
 * Drives the global ActionList through EngineHost frames and checks the positions, scales, alphas,
 * colours, volumes and callbacks its actions leave behind, with the expected numbers traced from
 * each action's duration, delay and easing. Every test that adds actions to ActionList.instance
 * builds the story scene first. The interpolation test calls the static easing functions directly,
 * without any scene.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The global ActionList MonoBehaviour, run by the engine's frames.</summary>
public class GlobalActionListTests : EngineTest
{
    static void Near(float expected, float actual, float tolerance = 1e-4f) => Assert.InRange(actual, expected - tolerance, expected + tolerance);

    [Fact]
    public void MoveWaitsItsDelayThenEasesToTheDestinationKeepingZ()
    {
        StoryScene.Build();
        var go = new GameObject("Mover");
        go.transform.localPosition = new Vector3(0, 0, 5);
        // The destination (4, 2) is reached over 1 second after a 0.5 second delay. The z of 5 is
        // not part of the target and must survive the move.
        ActionList.instance.Add(new ActionList.MoveAction(go, new Vector2(4, 2), 1, ActionList.EaseInOut, 0.5f));

        EngineHost.Step(0.25f);
        EngineHost.Step(0.25f); // the frame that ends the delay does no work
        Assert.Equal(new Vector3(0, 0, 5), go.transform.localPosition);
        EngineHost.Step(0.25f);
        // The first working frame is 0.25 seconds into the move, and 0.0625 of the offset (4, 2)
        // gives (0.25, 0.125).
        Assert.Equal(new Vector3(0.25f, 0.125f, 5), go.transform.localPosition); // EaseInOut(0.25) = 0.0625
        EngineHost.Step(0.5f);
        // At 0.75 seconds EaseInOut gives 0.9375, and 0.9375 of (4, 2) is (3.75, 1.875).
        Assert.Equal(new Vector3(3.75f, 1.875f, 5), go.transform.localPosition);
        EngineHost.Step(0.5f);
        Assert.Equal(new Vector3(4, 2, 5), go.transform.localPosition); // an overshooting frame lands on the end
    }

    [Fact]
    public void InterpolationsMapProgress()
    {
        // Linear is elapsed over duration, so 0.5 over 2 gives 0.25. EaseInOut is symmetric:
        // 0.0625 at a quarter and 0.9375 at three quarters. EaseIn and EaseOut mirror each other
        // at the half, at 1/32 and 31/32.
        Assert.Equal(0.25f, ActionList.Linear(0, 0.5f, 2));
        Assert.Equal(0.0625f, ActionList.EaseInOut(0, 0.25f, 1));
        Assert.Equal(0.9375f, ActionList.EaseInOut(0, 0.75f, 1));
        Assert.Equal(0.03125f, ActionList.EaseIn(0, 0.5f, 1));
        Assert.Equal(0.96875f, ActionList.EaseOut(0, 0.5f, 1));
        Assert.Equal(0.125f, ActionList.EaseInSmooth(0, 0.5f, 1));
    }

    [Fact]
    public void SpeedScalesEveryClockAndFadesRunWhileTimeIsStopped()
    {
        StoryScene.Build();
        var panel = StoryScene.Add<CanvasGroup>("Panel");
        var raw = StoryScene.Add<RawImage>("Raw");
        raw.color = Color.black;
        var scaled = new GameObject("Scaled");
        ActionList.instance.Add(new ActionList.CanvasFadeAction(panel.gameObject, 0, 1));
        ActionList.instance.Add(new ActionList.RawImageColorFadeAction(raw.gameObject, Color.white, 1, ActionList.Linear));
        ActionList.instance.Add(new ActionList.ScaleAction(scaled, new Vector2(3, 3), 1));
        // With time stopped and Speed at 2, a 0.25 frame advances each fade by 0.5 of its 1
        // second. The panel's alpha falls from 1 to 0.5, and the black image reaches mid grey. The
        // ScaleAction does not move while time is stopped.
        Time.timeScale = 0;
        ActionList.Speed = 2;
        try
        {
            EngineHost.Step(0.25f);
            Assert.Equal(0.5f, panel.alpha);
            Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1), raw.color);
            Assert.Equal(Vector2.one, (Vector2)scaled.transform.localScale);
            EngineHost.Step(0.25f);
            Assert.Equal(0, panel.alpha);
            Assert.Equal(Color.white, raw.color);
        }
        finally
        {
            // Speed is static, so it is put back even when an assertion throws.
            ActionList.Speed = 1;
        }
    }

    [Fact]
    public void NestedActionsAnimateTheirComponentsAndEndOnInterruptOrDestroy()
    {
        StoryScene.Build();
        var sprite = StoryScene.Add<SpriteRenderer>("Sprite");
        var faded = StoryScene.Add<SpriteRenderer>("Faded");
        var audio = StoryScene.Add<AudioSource>("Audio");
        var scaled = new GameObject("Scaled");
        var doomed = new GameObject("Doomed");
        var stopped = new GameObject("Stopped");
        int calls = 0;
        var interrupted = new ActionList.MoveAction(stopped, new Vector2(10, 0), 1);
        foreach (var action in new ActionList.Action[]
        {
            new ActionList.LerpAlpha(sprite.gameObject, 0, 1),
            new ActionList.SpriteFadeAction(faded.gameObject, 0.5f, 1, ActionList.EaseIn),
            new ActionList.LerpVolume(audio.gameObject, 0.25f, 1),
            new ActionList.ScaleAction(scaled, new Vector2(3, 2), 1),
            new ActionList.CallbackAction(scaled, () => calls++, 0.25f),
            new ActionList.MoveAction(doomed, new Vector2(5, 5), 1),
            interrupted,
        })
        {
            ActionList.instance.Add(action);
        }

        // Halfway through 1 second, the sprite's alpha is 0.5 and the volume has gone 1 to 0.625
        // on its way to 0.25. The scale is 2 by 1.5 on its way to 3 by 2. The faded sprite is at 1
        // - 0.5 * EaseIn(0.5).
        EngineHost.Step(0.5f);
        Assert.Equal(0.5f, sprite.color.a);
        Assert.Equal(1 - 0.5f * 0.03125f, faded.color.a);
        Assert.Equal(0.625f, audio.volume);
        Assert.Equal(new Vector3(2, 1.5f, 0), scaled.transform.localScale); // a Vector2 scale sets z to 0
        // This 0.5 frame only ends the callback's 0.25 delay, so the callback fires on the next
        // frame, and only once.
        Assert.Equal(0, calls);
        Object.Destroy(doomed);
        interrupted.Interrupt();
        EngineHost.Step(0.5f);
        // The interrupted move stays where it was at its halfway point.
        Assert.Equal(new Vector3(5, 0, 0), stopped.transform.localPosition);
        Assert.Equal(1, calls);
        EngineHost.Step(0.5f);
        Assert.Equal(0, sprite.color.a);
        Assert.Equal(0.5f, faded.color.a);
        Assert.Equal(0.25f, audio.volume);
        Assert.Equal(1, calls);
        // Every finished action leaves the list, including the move whose object was destroyed.
        Assert.Empty(EngineHost.Get<System.Collections.Generic.List<ActionList.Action>>(ActionList.instance, "currentActions")); // the destroyed mover's too
    }

    [Fact]
    public void BobbingLoopsBetweenRestAndOffset()
    {
        StoryScene.Build();
        var go = new GameObject("Bobber");
        go.transform.localPosition = new Vector3(2, 0, 1);
        // The component is added while the object is inactive, so offset and interval are set
        // before it starts.
        go.SetActive(false);
        var bob = go.AddComponent<ActionListAnim_Bobbing>();
        EngineHost.Set(bob, "offset", new Vector3(0, 1, 0));
        EngineHost.Set(bob, "interval", 0.5f);
        go.SetActive(true);

        for (int i = 0; i < 2; i++)
        {
            // Two full cycles, each reaching the offset and coming back to rest within a second,
            // show that the bobbing loops. Afterwards x and z are unchanged.
            Assert.True(EngineHost.RunUntil(() => go.transform.localPosition.y >= 1 - 1e-4f, 1));
            Assert.True(EngineHost.RunUntil(() => go.transform.localPosition.y <= 1e-4f, 1));
        }
        Near(2, go.transform.localPosition.x);
        Near(1, go.transform.localPosition.z);
    }
}
