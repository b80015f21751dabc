/*
 * Each test fills a fresh ActionList, advances it with Update calls of chosen lengths in seconds,
 * and compares what the actions wrote with results worked out by hand. Targets are local variables
 * reached through Get and Set lambdas, or objects built through StoryScene and GameObject. Near
 * and Turned supply the tolerances that every float and rotation check uses.
 */
using System.Collections.Generic;
using Actions;
using TMPro;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using Xunit;

/// <summary>Actions.ActionList, driven as its owners drive it: Update(dt) once a frame.</summary>
public class ActionsTests : EngineTest
{
    /// <summary>
    /// Passes when actual lies within tolerance of expected, both ends included.
    /// </summary>
    static void Near(float expected, float actual, float tolerance = 1e-3f) => Assert.InRange(actual, expected - tolerance, expected + tolerance);

    /// <summary>
    /// A quaternion and its negation are the same turn, so the absolute dot product is compared
    /// with 1 rather than the quaternions themselves; z is the expected angle in degrees about the
    /// z axis.
    /// </summary>
    static void Turned(GameObject go, float z) => Near(1, Mathf.Abs(Quaternion.Dot(go.transform.rotation, Quaternion.Euler(0, 0, z))), 1e-5f);

    [Fact]
    public void QueueWaitsOutDelayEasesFromDynamicStartAndBlocksLaterActions()
    {
        float value = 5;
        bool fired = false;
        var list = new Actions.ActionList();
        list.AddAction(new LerpAction<float> { Get = () => value, Set = v => value = v, End = 10, Duration = 1, Delay = 0.5f, Easing = new EasingOutQuad(), IsDynamicStart = true, Blocking = true });
        list.AddAction(new ActionEvent(() => fired = true, delay: 1.5f));

        list.Update(0.25f);
        Assert.Equal(5, value);
        // The value changes while the 0.5 s delay still runs. With IsDynamicStart the lerp reads
        // its start through Get after this point, so it runs from 6 and not from 5.
        value = 6;
        list.Update(0.5f);
        // After 0.75 s the lerp is 0.25 s into its 1 s run. Out-quad gives 1 - 0.75² = 0.4375, so
        // the value is 6 + (10 - 6) × 0.4375 = 7.75.
        Near(6 + 4 * 0.4375f, value);
        list.Update(1);
        Assert.Equal(10, value);
        Assert.False(fired); // its clock stood still while the blocking action ran
        list.Update(0.25f);
        Assert.True(fired);
        Assert.Empty(list.Actions);
    }

    [Fact]
    public void EveryEasingRunsFromZeroToOneWithItsShape()
    {
        var mid = new (IEasing easing, float at, float expected)[]
        {
            (new EasingLinear(), 0.5f, 0.5f), (new EasingInQuad(), 0.5f, 0.25f), (new EasingOutQuad(), 0.5f, 0.75f),
            (new EasingOutQuart(), 0.5f, 0.9375f), (new EasingInOutQuart(), 0.25f, 0.03125f), (new EasingInOutQuart(), 0.75f, 0.96875f),
            (new EasingInBack(), 0.5f, -0.0876975f), (new EasingOutBack(8), 0.5f, 1.300395f), (new EasingOutBack(), 0.5f, 0.875f),
            (new EasingInOutBack(), 0.25f, -0.0996818f), (new EasingInOutBack(), 0.5f, 0.5f), (new EasingInCircular(), 0.5f, 0.1339746f),
            (new EasingInElastic(), 0.5f, -0.015625f), (new EasingOutElastic(), 0.5f, 1.015625f), (new EasingInExpo(), 0.5f, 0.03125f),
            (new EasingOutExponential(), 0.5f, 0.96875f), (new EasingOutSin(), 0.5f, 0.7071068f), (new EasingBouse(), 0.5f, 0.765625f),
            (new EasingReverse(new EasingInQuad()), 0.5f, 0.75f), (new EasingCurve(AnimationCurve.EaseInOut(0, 0, 1, 1)), 0.5f, 0.5f),
            (new EasingPingPong(new EasingLinear()), 0.25f, 0.5f), (new EasingPingPong(new EasingLinear()), 0.5f, 1),
        };
        // Every easing must hit its sample point and start at 0. All of them end at 1 except
        // ping-pong, which is back at 0 at the end; linear ping-pong reaches 0.5 at 0.25 and 1 at
        // 0.5.
        foreach (var (easing, at, expected) in mid)
        {
            Near(expected, easing.Ease(at));
            Near(0, easing.Ease(0));
            Near(easing is EasingPingPong ? 0 : 1, easing.Ease(1));
        }
        // These checks are exact, beyond Near. A 2^(10(t-1)) shape, which matches 0.03125 at 0.5,
        // would give about 0.00098 at 0, inside Near's 1e-3, so only equality proves that the ends
        // are pinned.
        Assert.Equal(0, new EasingInExpo().Ease(0));
        Assert.Equal(1, new EasingOutExponential().Ease(1));
        // The bounce's bands meet: each band ends where the next begins.
        foreach (var edge in new[] { 1 / 2.75f, 2 / 2.75f, 2.5f / 2.75f })
        {
            // A point 1e-5 below each band edge is compared with the edge itself, so a jump
            // between bands would fail Near.
            Near(new EasingBouse().Ease(edge - 1e-5f), new EasingBouse().Ease(edge));
        }
    }

    [Fact]
    public void LerpActionBlendsEachSupportedTypeAndLeavesWithoutASetter()
    {
        float2 f2 = 0;
        float3 f3 = 0;
        quaternion q = quaternion.identity;
        Color c = Color.black;
        var list = new Actions.ActionList();
        list.AddAction(new LerpAction<float2> { Set = v => f2 = v, End = new float2(2, 4), Duration = 1 });
        list.AddAction(new LerpAction<float3> { Set = v => f3 = v, End = new float3(2, 4, 6), Duration = 1 });
        // Halfway from identity to a 90° turn about z is a 45° turn, which the check below
        // compares by absolute dot product.
        list.AddAction(new LerpAction<quaternion> { Set = v => q = v, Start = quaternion.identity, End = quaternion.RotateZ(math.PI / 2), Duration = 1 });
        list.AddAction(new LerpAction<Color> { Set = v => c = v, Start = Color.black, End = Color.white, Duration = 1 });
        // This action has no Set, so it logs the "Set is nil" error and leaves the list. That is
        // why four of the five actions remain after the first step.
        list.AddAction(new LerpAction<float> { Duration = 1 });

        list.Update(0.5f);
        Assert.Equal(new float2(1, 2), f2);
        Assert.Equal(new float3(1, 2, 3), f3);
        Near(1, math.abs(math.dot(q, quaternion.RotateZ(math.PI / 4))), 1e-5f);
        Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1), c);
        Assert.Equal(4, list.Actions.Count);
        Assert.Contains(EngineHost.Logs, l => l.type == LogType.Error && l.message == "Set is nil");
        // LerpFunctions does not support Vector3. Its static initialization fails, and the runtime
        // reports that failure as TypeInitializationException.
        Assert.Throws<System.TypeInitializationException>(() => LerpFunctions<Vector3>.Lerp(default, default, 0));
    }

    [Fact]
    public void RepeatThenWaitsThenEventRunInTurn()
    {
        var percents = new List<float>();
        var events = 0;
        bool hold = true;
        var list = new Actions.ActionList();
        list.AddAction(new RepeatAction { Function = percents.Add, Duration = 1, Easing = new EasingInQuad() });
        list.WaitUntilActionsEnded();
        list.AddAction(new WaitUntilAction(() => hold));
        list.AddAction(new EventAction(() => events++, 0.25f));

        list.Update(0.5f);
        list.Update(0.5f);
        Assert.Equal(new[] { 0.5f, 1f }, percents); // raw progress: the easing does not apply
        // With hold still true the list stays at the wait, so the event, whose delay is only 0.25
        // s, still has not fired after a full second.
        list.Update(1);
        Assert.Equal(0, events);
        hold = false;
        list.Update(0.125f);
        Assert.Equal(0, events);
        // Once hold is false, the event's 0.25 s delay runs over both 0.125 s steps, and the event
        // fires on the second one.
        list.Update(0.125f);
        Assert.Equal(1, events);
        Assert.Empty(list.Actions);
    }

    [Fact]
    public void ShakeSettlesSpinLandsOnItsTargetAndKnockbackReturns()
    {
        var shaken = new GameObject("Shaken");
        shaken.transform.position = new Vector3(1, 2, 0);
        var knocked = new GameObject("Knocked");
        var list = new Actions.ActionList();
        list.AddAction(new VerticalShakeAction(shaken, 0.5f, 1, 0, new EasingLinear()));
        list.AddAction(new HorizontalShakeAction(shaken, 0.5f, 1, 0, new EasingLinear()));
        list.AddAction(new KnockbackAction { ActionObject = knocked, Direction = Vector3.right, Distance = 2, Duration = 1, Easing = new EasingOutQuad() });
        var spun = new List<GameObject>();
        foreach (ISpinActionType type in new ISpinActionType[]
        {
            new SpinActionTypeDefault { Angle = 90 },
            new SpinActionTypeTarget { Revolutions = 1, TargetRotation = Quaternion.Euler(0, 0, 90) },
            new SpinActionTypeTarget { Revolutions = 0, TargetRotation = Quaternion.Euler(0, 0, 90) },
            new SpinActionTypeTarget { Revolutions = -1, TargetRotation = Quaternion.Euler(0, 0, 90) },
        })
        {
            var go = new GameObject("Spun");
            go.transform.rotation = Quaternion.Euler(0, 0, 30);
            spun.Add(go);
            list.AddAction(new SpinAction { ActionObject = go, Axis = new float3(0, 0, 1), SpinActionType = type, Duration = 1 });
        }

        list.Update(0.3f);
        // At 0.3 s the shakes keep the object within 0.35 of its rest point; by the end they have
        // settled back on it exactly.
        Assert.InRange(Mathf.Abs(shaken.transform.position.y - 2), 0, 0.35f);
        Assert.InRange(Mathf.Abs(shaken.transform.position.x - 1), 0, 0.35f);
        Near(2 * Mathf.Exp(-0.6f) * Mathf.Sin(0.3f * Mathf.PI) / 0.89f, knocked.transform.position.x);
        list.Update(0.2f);
        Turned(spun[0], 75); // 30 + 90 / 2
        Turned(spun[1], 240); // 30 + (360 + 60) / 2
        Turned(spun[2], 60); // 30 + 60 / 2
        Turned(spun[3], 60); // 30 - (360 + 300) / 2
        list.Update(0.5f);
        Near(1, shaken.transform.position.x, 1e-5f);
        Near(2, shaken.transform.position.y, 1e-5f);
        Near(0, knocked.transform.position.x, 1e-5f);
        // The default spin adds its Angle to the start, so 30 + 90 = 120. The target spins all
        // finish on 90°, whatever the count or sign of their revolutions.
        Turned(spun[0], 120);
        foreach (var go in spun.GetRange(1, 3))
        {
            Turned(go, 90);
        }
        Assert.Empty(list.Actions);
    }

    [Fact]
    public void TextAndUIActionsAnimateTheirTargets()
    {
        var title = StoryScene.Add<TextMeshProUGUI>("Title");
        title.color = Color.black;
        var body = StoryScene.Add<TextMeshProUGUI>("Body");
        body.text = "abc";
        body.ForceMeshUpdate();
        var panel = StoryScene.Add<CanvasGroup>("Panel");
        var image = StoryScene.Add<Image>("Bar");
        var button = StoryScene.Add<Button>("Button");
        var rect = StoryScene.Add<RectTransform>("Rect");
        var list = new Actions.ActionList();
        list.AddAction(new TextColorAction(title.gameObject, Color.red, 1, 0, new EasingLinear()));
        list.AddAction(new TextFontSizeAction { Text = title, Start = 10, Finish = 20, Duration = 1 });
        list.AddAction(new TextUpdateTextAction { Text = title, Finish = "Done" });
        list.AddAction(new TextRollingFadeAction(body, 0, 1, 0.5f, 0.25f));
        list.AddAction(new UIFadeAction(panel, 0, 1));
        list.AddAction(new UIImageFillAmountAction(image, 0, 1, 1));
        list.AddAction(new UIButtionInteractableAction(button, false, 0.25f));
        list.AddAction(new SizeRectPointAction { RectTransform = rect, Start = 0, Finish = new float2(100, 50), Duration = 1 });

        list.Update(0.5f);
        Assert.Equal(new Color(0.5f, 0, 0, 1), title.color);
        Assert.Equal(15, title.fontSize);
        Assert.Equal("Done", title.text);
        var colors = body.textInfo.meshInfo[0].colors32;
        // Each of the three characters of "abc" has four vertices, so indices 0, 4 and 8 are each
        // character's first vertex. Halfway, the fade has finished the first character, is about
        // half done on the second and has not reached the third.
        Assert.Equal(new byte[] { 255, 127, 0 }, new[] { colors[0].a, colors[4].a, colors[8].a });
        Assert.Equal(0.5f, panel.alpha);
        Assert.Equal(0.5f, image.fillAmount);
        Assert.False(button.interactable);
        Assert.Equal(new Vector2(50, 25), rect.sizeDelta);
        // Eight actions were queued, and by 0.5 s the text update and the 0.25 s button action
        // have finished, leaving six.
        Assert.Equal(6, list.Actions.Count);
        list.Update(0.5f);
        Assert.Equal(Color.red, title.color);
        Assert.Equal(0, panel.alpha);
        Assert.Equal(255, body.textInfo.meshInfo[0].colors32[8].a); // the last character done ends the fade
        Assert.Empty(list.Actions);
    }

    [Fact]
    public void PostProcessActionsDriveTheProfileAndLeaveWithoutTheirOverride()
    {
        var volume = StoryScene.Add<Volume>("Volume");
        var vignette = volume.profile.Add<Vignette>();
        vignette.intensity.value = 0.2f;
        var list = new Actions.ActionList();
        list.AddAction(new PostProcessVignetteAction { Volume = volume, Finish = 1, Duration = 1, IsDynamicStart = true });
        list.AddAction(new PostProcessVignetteColorAction { Volume = volume, Start = Color.black, Finish = Color.white, Duration = 1, Easing = new EasingOutBack(1) });
        list.AddAction(new PostProcessChromaticAction { Volume = volume, Finish = 1, Duration = 1 });

        list.Update(0.5f);
        // IsDynamicStart takes the 0.2 already set as the start, and with no easing given the step
        // is linear: 0.2 + (1 - 0.2) × 0.5 = 0.6.
        Near(0.6f, vignette.intensity.value);
        Near(1.0876975f, vignette.color.value.r); // unclamped: overshooting easings overshoot the colour
        // The profile holds only a Vignette override, so the chromatic action, which has no
        // override of its own there, has left the list and two actions remain.
        Assert.Equal(2, list.Actions.Count);
    }
}
