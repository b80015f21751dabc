/*
 * Builds the story scene, adds what each case needs (a combat manager, boundary walls, follow
 * targets, a UI camera), advances time with EngineHost.Step or Run, and reads back the Main
 * Camera's position, the Volume profile's components and the border materials' shader properties.
 * The follow cases call Combat() before any time passes. Expected values are traced from the time
 * advanced, each call's delay and its easing.
 */
using Actions;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using Xunit;

/// <summary>CustomCamera, MainCamera and CameraPostProcessing on the story scene's Main Camera.</summary>
public class CameraTests : EngineTest
{
    /// <summary>
    /// Tolerance defaults to 1e-3 because stepped tweens and smoothed follows land near the exact
    /// value rather than on it; the trauma test passes a tighter 1e-5.
    /// </summary>
    static void Near(float expected, float actual, float tolerance = 1e-3f) => Assert.InRange(actual, expected - tolerance, expected + tolerance);

    static T Get<T>() where T : VolumeComponent
    {
        // VolumeProfile.TryGet leaves the out value null when the profile holds no component of
        // that type, so callers would get null back.
        CameraPostProcessing.Instance.GetComponent<Volume>().profile.TryGet(out T component);
        return component;
    }

    /// <summary>The follow runs on combat time, so a followed camera lives in a combat scene.</summary>
    static void Combat()
    {
        var go = new GameObject("CombatManager");
        // Deactivated while its fields are filled, so the component's enable-time code first runs
        // with battleMusic and timeLeft already set.
        go.SetActive(false);
        var combat = go.AddComponent<CombatManager>();
        EngineHost.Set(combat, "battleMusic", Clip("battle"));
        combat.timeLeft = 1000;
        go.SetActive(true);
    }

    static Transform Target(string name, float x, float y)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, 0);
        return go.transform;
    }

    [Fact]
    public void CameraFollowsItsTargetWithinTheScreenBoundaries()
    {
        StoryScene.Build();
        Combat();
        // Two walls, at (-30,-30) and (30,30); a default BoxCollider2D is 1 by 1, so the right
        // wall's inner face is at x = 29.5.
        foreach (var corner in new[] { -30f, 30f })
        {
            var wall = Target("Boundary", corner, corner).gameObject;
            wall.tag = "ScreenBoundary";
            wall.AddComponent<BoxCollider2D>();
        }
        var uiCamera = new GameObject("UICamera") { tag = "UICamera" }.AddComponent<Camera>();
        StoryScene.Add<MainCamera>("Cameras");
        var camera = CustomCamera.Instance;
        // The player sits at x = 100, far past the right wall, while y = 3 is inside the bounds,
        // so only x is clamped.
        camera.followTarget = Target("Player", 100, 3);

        EngineHost.Run(3);
        var seen = camera.Camera.transform.position;
        // The orthographic half-width is orthographicSize * aspect, so the camera's right edge
        // rests on the wall face at 29.5.
        Near(29.5f - camera.Camera.orthographicSize * camera.Camera.aspect, seen.x);
        Near(3, seen.y);
        Assert.Equal(-10, seen.z);
        // MainCamera hands out the CustomCamera's Camera and the camera found by the UICamera tag.
        Assert.Same(camera.Camera, MainCamera.Camera);
        Assert.Same(uiCamera, MainCamera.UICamera);
    }

    [Fact]
    public void SecondaryTargetPullsAtMostMaxDistanceAndStandoffHoldsTheCamera()
    {
        StoryScene.Build();
        Combat();
        var camera = CustomCamera.Instance;
        var player = Target("Player", 0, 0);
        camera.followTarget = player;
        camera.secondaryFollowTarget = Target("Boss", 10, 0);

        EngineHost.Run(3);
        Near(3, camera.Camera.transform.position.x); // midpoint 5, kept within 3 of the player
        // With standoff on, moving the player to x = 9 leaves the camera held at 3 for the whole
        // second.
        ActionsManager.instance.standoffActive(true);
        player.position = new Vector3(9, 0, 0);
        EngineHost.Run(1);
        Near(3, camera.Camera.transform.position.x);
        // Once released, player 9 and boss 10 give a midpoint of 9.5, which is within 3 of the
        // player, so no clamp applies.
        ActionsManager.instance.standoffActive(false);
        EngineHost.Run(3);
        Near(9.5f, camera.Camera.transform.position.x);
    }

    [Fact]
    public void TraumaIsCappedShakesWithItsSquareAndDecays()
    {
        StoryScene.Build();
        var camera = CustomCamera.Instance;
        // The shake displacement: where the camera renders minus where CustomCamera places it.
        Vector3 Offset() => camera.Camera.transform.position - camera.Position;
        // One step first, so the camera starts from rest before trauma is added.
        EngineHost.Step();

        camera.AddTrauma(0.5f);
        EngineHost.Step(0.1f);
        Assert.NotEqual(Vector3.zero, Offset());
        foreach (var axis in new[] { Offset().x, Offset().y, Offset().z })
        {
            Assert.InRange(axis, -0.625f, 0.625f); // 2.5 * 0.5²
        }
        // One 0.1 s step lowered trauma from 0.5 by 0.215.
        Near(0.5f - 0.215f, EngineHost.Get<float>(camera, "Trauma"));
        // Adding 2 to the remaining 0.285 saturates at 1, not 2.285.
        camera.AddTrauma(2);
        Assert.Equal(1, EngineHost.Get<float>(camera, "Trauma"));

        EngineHost.Run(0.5f, 0.1f);
        // After another half second in 0.1 s steps trauma is spent; the check also accepts a value
        // below zero.
        Assert.True(EngineHost.Get<float>(camera, "Trauma") <= 0);
        var before = Offset();
        EngineHost.Step(0.1f);
        Near(before.x * 0.95f, Offset().x, 1e-5f); // eases back to rest by Frequency per second
    }

    [Fact]
    public void PostProcessingTweensTheProfileAndBorderAfterDelaysWithEasing()
    {
        StoryScene.Build();
        // A quarter second passes before any tween is set, so the timings below count from the
        // calls, not from scene start.
        EngineHost.Step(0.25f);
        var post = CameraPostProcessing.Instance;
        var vignette = Get<Vignette>();
        // The vignette call has no easing or delay; the chromatic, colour, lens and jagged-border
        // calls each wait 0.5 s.
        post.SetVinetteIntensity(0, 0.8f, 1);
        post.SetChromatic(0.2f, 1, 1, new EasingInQuad(), 0.5f);
        post.SetVinetteColor(Color.black, Color.white, 1, new EasingLinear(), 0.5f);
        post.SetLensDistortion(-1, 1, 1, new EasingOutQuad(), 0.5f);
        post.SetJaggedBorderAlpha(1, 1, new EasingLinear(), 0.5f);

        // At 0.25 s the vignette is a quarter of the way from 0 to 0.8, giving 0.2; the delayed
        // tweens have not yet written even their start values, so chromatic reads 0, not 0.2.
        EngineHost.Step(0.25f);
        Near(0.2f, vignette.intensity.value);
        Assert.Equal(0, Get<ChromaticAberration>().intensity.value);
        Assert.Equal(0, Get<LensDistortion>().intensity.value);
        // At 1.0 s the vignette has finished and the delayed tweens are 0.5 s into their 1 s runs.
        EngineHost.Step(0.75f);
        Near(0.8f, vignette.intensity.value);
        Near(0.4f, Get<ChromaticAberration>().intensity.value); // 0.2 + 0.8 * 0.5^2
        // Linear black to white at the halfway point gives 0.5 in the green channel.
        Near(0.5f, vignette.color.value.g);
        Near(0.5f, Get<LensDistortion>().intensity.value); // -1 + 2 * 0.75
        // The alpha call gives only a target, and halfway through it reads 0.5.
        Near(0.5f, post.JaggedBorderMaterial.GetFloat("_Alpha"));
        // At 1.5 s the delayed tweens end exactly on their targets.
        EngineHost.Step(0.5f);
        Near(1, Get<ChromaticAberration>().intensity.value);
        Assert.Equal(Color.white, vignette.color.value);
        Near(1, Get<LensDistortion>().intensity.value);
        Near(1, post.JaggedBorderMaterial.GetFloat("_Alpha"));
    }

    [Fact]
    public void ImmediateSettersWriteAtOnceAndDynamicLensStartsFromTheCurrentValue()
    {
        StoryScene.Build();
        var post = CameraPostProcessing.Instance;
        // These one-argument overloads write straight into the profile, with no step in between.
        post.SetChromatic(0.3f);
        post.SetVinetteIntensity(0.4f);
        post.SetVinetteColor(Color.red);
        Assert.Equal(0.3f, Get<ChromaticAberration>().intensity.value);
        Assert.Equal(0.4f, post.GetVinetteIntensity());
        Assert.Equal(Color.red, Get<Vignette>().color.value);

        // With only a target given, the lens tween starts from the value already in the profile:
        // -0.5 to 0.5 is 0 halfway.
        Get<LensDistortion>().intensity.value = -0.5f;
        post.SetLensDistortion(0.5f, 1, new EasingLinear());
        EngineHost.Step(0.5f);
        Near(0, Get<LensDistortion>().intensity.value);

        // With no Vignette left in the profile, GetVinetteIntensity falls back to 0.
        post.GetComponent<Volume>().profile.components.Clear();
        Assert.Equal(0, post.GetVinetteIntensity());
    }

    [Fact]
    public void ShocksRiseToThePeakAndFallBack()
    {
        StoryScene.Build();
        EngineHost.Step(0.25f);
        var post = CameraPostProcessing.Instance;
        var vignette = Get<Vignette>();
        // Each shock takes a peak (or start, peak and end colours), a 0.5 s rise, a 1 s fall, an
        // easing for each leg and a 0.25 s delay.
        post.SetChromaticShock(0.8f, 0.5f, 1, new EasingLinear(), new EasingLinear(), 0.25f);
        post.SetVinetteIntensityShock(0.6f, 0.5f, 1, new EasingLinear(), new EasingLinear(), 0.25f);
        post.SetVinetteColorShock(Color.black, Color.red, Color.white, 0.5f, 1, new EasingLinear(), new EasingLinear(), 0.25f);

        // Columns are chromatic, vignette intensity, red and green after each step. At 0.5 s the
        // rise is half done (0.4, 0.3, black to red at r 0.5); at 0.75 s the peak holds (0.8, 0.6,
        // pure red); at 1.25 s the fall is half done (0.4, 0.3, red to white at g 0.5); at 1.75 s
        // both intensities are back at 0 and the colour is white.
        float[][] expected = { new[] { 0.4f, 0.3f, 0.5f, 0 }, new[] { 0.8f, 0.6f, 1, 0 }, new[] { 0.4f, 0.3f, 1, 0.5f }, new[] { 0, 0, 1, 1f } };
        foreach (var (step, values) in new[] { (0.5f, expected[0]), (0.25f, expected[1]), (0.5f, expected[2]), (0.5f, expected[3]) })
        {
            EngineHost.Step(step);
            Near(values[0], Get<ChromaticAberration>().intensity.value);
            Near(values[1], vignette.intensity.value);
            Near(values[2], vignette.color.value.r);
            Near(values[3], vignette.color.value.g);
        }
    }

    [Fact]
    public void LineBorderValuesReachTheMaterial()
    {
        StoryScene.Build();
        EngineHost.Step();
        var post = CameraPostProcessing.Instance;
        var material = post.LineBorderMaterial;
        // The immediate overload writes the centre as a Vector4 with zero z and w.
        post.SetLinesBorderCenter(new Vector2(1, 2));
        Assert.Equal(new Vector4(1, 2, 0, 0), material.GetVector("_Center"));
        // Written straight to the material, so the edge-width call below, given null as its start,
        // has a current value of 2 to tween from.
        material.SetFloat("_EdgeWidthL1", 2);
        var linear = new EasingLinear();
        post.SetLinesBorderCenter(new Vector2(3, 4), 1, linear);
        post.SetLinesBorderEdgeWidth(null, 4, 1, linear);
        post.SetLinesBorderIntensityL1(1, 3, 1, linear);
        post.SetLinesBorderIntensityL2(0, 1, 1, new EasingInQuad());
        post.SetLinesBorderLineRayCountL1(2, 6, 1, linear);
        post.SetLinesBorderLineThicknessL1(null, 1, 1, linear);
        post.SetLinesBorderAlpha(1, 1, linear);

        // Halfway: centre (1,2) to (3,4) gives (2,3); edge width 2 to 4 gives 3; intensity L1 1 to
        // 3 gives 2; L2 under InQuad is 0.5 squared, 0.25; ray count 2 to 6 gives 4; thickness and
        // alpha reach 0.5 on the way to 1.
        EngineHost.Step(0.5f);
        Assert.Equal(new Vector4(2, 3, 0, 0), material.GetVector("_Center"));
        var names = new[] { "_EdgeWidthL1", "_IntensityL1", "_IntensityL2", "_RayCountL1", "_LineThicknessL1", "_Alpha" };
        Assert.Equal(new[] { 3, 2, 0.25f, 4, 0.5f, 0.5f }, System.Array.ConvertAll(names, material.GetFloat));
        EngineHost.Step(0.5f);
        Assert.Equal(new[] { 4, 3, 1, 6, 1, 1f }, System.Array.ConvertAll(names, material.GetFloat));

        // Deactivating the component's object zeroes the line border's alpha.
        post.gameObject.SetActive(false);
        Assert.Equal(0, material.GetFloat("_Alpha"));
        post.LineBorderMaterial = null;
        // With no material set, the call logs an error instead of tweening.
        post.SetLinesBorderAlpha(1, 1, linear);
        Assert.Contains(EngineHost.Logs, l => l.type == LogType.Error && l.message == "LineBorderMaterial is not set!");
    }
}
