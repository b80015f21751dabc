/*
 * Drives camera post-processing effects and two border materials by queuing tweens into one action
 * list that LateUpdate advances each frame. Volume overrides (chromatic aberration, vignette
 * intensity and colour, lens distortion) are looked up on the Volume attached to the same
 * GameObject. Border effects are shader float and vector properties on the two materials. Most
 * setters only enqueue an action with start, end, duration, delay and easing; shock methods
 * enqueue a rise and a fall, with the fall delayed by the rise's length. Awake must run before any
 * setter, since it assigns the singleton and the Volume.
 */
using Actions;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

public class CameraPostProcessing : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it refers to the last instance to wake.
    /// </summary>
    public static CameraPostProcessing Instance;
    /// <summary>
    /// Fetched from this GameObject in Awake; every Volume-based method reads its profile.
    /// </summary>
    private Volume Volume;

    public Material JaggedBorderMaterial;
    public Material LineBorderMaterial;

    /// <summary>
    /// Holds every tween queued by the setters; only LateUpdate advances it, and the three-argument
    /// vignette overload prunes it directly.
    /// </summary>
    private Actions.ActionList ActionList = new Actions.ActionList();

    private void Awake()
    {
        Instance = this;
        Volume = GetComponent<Volume>();
    }

    private void Start()
    {
        // Both border materials start fully transparent, so the alpha setters tween up from 0.
        JaggedBorderMaterial.SetFloat("_Alpha", 0);
        LineBorderMaterial.SetFloat("_Alpha", 0);
    }

    private void LateUpdate()
    {
        // Ticks the queued tweens once per frame, after all Update calls have had a chance to add
        // to them.
        ActionList.Update();
    }

    public void SetChromatic(float value)
    {
        // Immediate write with no tween; does nothing if the profile has no ChromaticAberration
        // override.
        if (Volume.profile.TryGet(out ChromaticAberration chromatic)) {
            chromatic.intensity.value = value;
        }
    }

    public void SetChromaticShock(float peak, float durationIn, float durationOut, IEasing easingIn, IEasing easingOut, float delay = 0f)
    {
        // Example: peak 0.8, durationIn 0.2, durationOut 0.5, delay 0.1 queues 0 to 0.8 after 0.1
        // s, then 0.8 to 0 after 0.3 s, so the fall starts as the rise ends. Neither call removes
        // earlier chromatic tweens.
        SetChromatic(0f, peak, durationIn, easingIn, delay);
        SetChromatic(peak, 0f, durationOut, easingOut, durationIn + delay);
    }

    public void SetChromatic(float start, float finish, float duration, IEasing easing, float delay = 0f)
    {
        ActionList.AddAction(new PostProcessChromaticAction{ 
            Volume = Volume, Start = start, Finish = finish, 
            Duration = duration, Delay = delay, Easing = easing }
        );
    }

    public void SetVinetteIntensity(float value)
    {
        if (Volume.profile.TryGet(out Vignette vignette))
        {
            vignette.intensity.value = value;
        }
    }
    
    /// <summary>
    /// Returns 0 when the profile has no Vignette override, which looks the same as a real
    /// intensity of 0.
    /// </summary>
    public float GetVinetteIntensity()
    {
        if (Volume.profile.TryGet(out Vignette vignette))
        {
            return vignette.intensity.value;
        }
        return 0f;
    }
    
    public void SetVinetteIntensityShock(float peak, float durationIn, float durationOut, IEasing easingIn, IEasing easingOut, float delay = 0f)
    {
        // Same rise-then-fall timing as SetChromaticShock. A later call to the three-argument
        // SetVinetteIntensity removes both halves, including the still-delayed fall.
        SetVinetteIntensity(0f, peak, durationIn, easingIn, delay);
        SetVinetteIntensity(peak, 0f, durationOut, easingOut, durationIn + delay);
    }

    public void SetVinetteIntensity(float start, float finish, float duration)
    {
        // The newest call wins over vignette tweens still queued, such as a line's fade back to 0.
        ActionList.Actions.RemoveAll(action => action is PostProcessVignetteAction);
        // This overload fixes easing to linear and delay to 0.
        SetVinetteIntensity(start, finish, duration, new EasingLinear());
    }

    public void SetVinetteIntensity(float start, float finish, float duration, IEasing easing, float delay = 0f)
    {
        ActionList.AddAction(new PostProcessVignetteAction{ 
            Volume = Volume, Start = start, Finish = finish, 
            Duration = duration, Delay = delay, Easing = easing }
        );
    }

    public void SetVinetteColor(Color value)
    {
        // Immediate colour write; queued colour tweens are left in place.
        if (Volume.profile.TryGet(out Vignette vignette))
        {
            vignette.color.value = value;
        }
    }

    public void SetVinetteColorShock(Color start, Color peak, Color end, float durationIn, float durationOut, IEasing easingIn, IEasing easingOut, float delay = 0f)
    {
        // Unlike the intensity shock, the colour goes from start to peak and then from peak to
        // end, so it need not return to its first colour.
        SetVinetteColor(start, peak, durationIn, easingIn, delay);
        SetVinetteColor(peak, end, durationOut, easingOut, durationIn + delay);
    }

    public void SetVinetteColor(Color start, Color finish, float duration, IEasing easing, float delay = 0f)
    {
        ActionList.AddAction(new PostProcessVignetteColorAction
        {
            Volume = Volume,
            Start = start,
            Finish = finish,
            Duration = duration,
            Delay = delay,
            Easing = easing
        }
        );
    }

    public void SetLensDistortion(float start, float finish, float duration, IEasing easing, float delay = 0f)
    {
        // If the profile lacks a LensDistortion override, nothing is queued and nothing is logged.
        if (Volume.profile.TryGet(out LensDistortion lens))
        {
            // The delegates capture the override and test it with Unity's object truth check. Once
            // it is destroyed, writes are skipped and reads give 0.
            ActionList.AddAction(new LerpAction{
                Set = (v) => { if (lens) { lens.intensity.value = v; } },
                Get = () => !lens ? 0f : lens.intensity.value, 
                Start = start, End = finish, Duration = duration, Delay = delay, Easing = easing
            });
        }
    }

    public void SetLensDistortion(float finish, float duration, IEasing easing, float delay = 0f)
    {
        if (Volume.profile.TryGet(out LensDistortion lens))
        {
            // No Start is given here and IsDynamicStart is set, leaving Get as the only source of
            // the current intensity.
            ActionList.AddAction(new LerpAction{
                Set = (v) => { if (lens) { lens.intensity.value = v; } },
                Get = () => !lens ? 0f : lens.intensity.value,
                End = finish, Duration = duration, Delay = delay, Easing = easing,
                IsDynamicStart = true
            });
        }
    }

    public void SetJaggedBorderAlpha(float finish, float duration, IEasing easing, float delay = 0f)
    {
        // Each material setter checks its material first and logs instead of queuing, so the
        // closure never runs against a missing material.
        if (JaggedBorderMaterial == null)
        {
            Debug.LogError("JaggedBorderMaterial is not set!");
            return;
        }

        ActionList.AddAction(new LerpAction{
            Set = (v) => JaggedBorderMaterial.SetFloat("_Alpha", v),
            Get = () => JaggedBorderMaterial.GetFloat("_Alpha"), 
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = true
        });
    }    

    public void SetLinesBorderCenter(Vector2 center)
    {
        // The shader property is a Vector4; only x and y carry the centre, and z and w are zeroed.
        LineBorderMaterial.SetVector("_Center", new Vector4(center.x, center.y, 0, 0));
    }

    public void SetLinesBorderCenter(Vector2 finish, float duration, IEasing easing, float delay = 0f)
    {
        if (LineBorderMaterial == null)
        {
            Debug.LogError("LineBorderMaterial is not set!");
            return;
        }

        // Get reads the stored Vector4 back as a float4 and keeps xy, matching what the plain
        // setter writes.
        ActionList.AddAction(new Lerp2Action{
            Set = (v) => { SetLinesBorderCenter(v); },
            Get = () => ((float4)LineBorderMaterial.GetVector("_Center")).xy, 
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = true
        });
    }

    /// <summary>
    /// A null start sets IsDynamicStart and leaves Start at 0. Passing a value, even 0, turns
    /// dynamic start off and tweens from that value. The intensity, ray count and thickness setters
    /// below follow the same rule.
    /// </summary>
    public void SetLinesBorderEdgeWidth(float? start, float finish, float duration, IEasing easing, float delay = 0f)
    {
        if (LineBorderMaterial == null)
        {
            Debug.LogError("LineBorderMaterial is not set!");
            return;
        }

        ActionList.AddAction(new LerpAction{
            Set = (v) => LineBorderMaterial.SetFloat("_EdgeWidthL1", v),
            Get = () => LineBorderMaterial.GetFloat("_EdgeWidthL1"), 
            Start = start ?? 0f,
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = start == null
        });
    }

    public void SetLinesBorderIntensityL1(float? start, float finish, float duration, IEasing easing, float delay = 0f)
    {
        if (LineBorderMaterial == null)
        {
            Debug.LogError("LineBorderMaterial is not set!");
            return;
        }

        ActionList.AddAction(new LerpAction{
            Set = (v) => LineBorderMaterial.SetFloat("_IntensityL1", v),
            Get = () => LineBorderMaterial.GetFloat("_IntensityL1"), 
            Start = start ?? 0f,
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = start == null
        });
    }

    /// <summary>
    /// Same as SetLinesBorderIntensityL1, but it targets _IntensityL2.
    /// </summary>
    public void SetLinesBorderIntensityL2(float? start, float finish, float duration, IEasing easing, float delay = 0f)
    {
        if (LineBorderMaterial == null)
        {
            Debug.LogError("LineBorderMaterial is not set!");
            return;
        }

        ActionList.AddAction(new LerpAction{
            Set = (v) => LineBorderMaterial.SetFloat("_IntensityL2", v),
            Get = () => LineBorderMaterial.GetFloat("_IntensityL2"), 
            Start = start ?? 0f,
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = start == null
        });
    }

    /// <summary>
    /// The int start and finish become floats for the shader property, so in-between frames carry
    /// fractional counts. For example, 2 to 5 passes 3.5 halfway with linear easing.
    /// </summary>
    public void SetLinesBorderLineRayCountL1(int? start, int finish, float duration, IEasing easing, float delay = 0f)
    {
        if (LineBorderMaterial == null)
        {
            Debug.LogError("LineBorderMaterial is not set!");
            return;
        }

        ActionList.AddAction(new LerpAction{
            Set = (v) => LineBorderMaterial.SetFloat("_RayCountL1", v),
            Get = () => LineBorderMaterial.GetFloat("_RayCountL1"), 
            Start = start ?? 0,
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = start == null
        });
    }

    public void SetLinesBorderLineThicknessL1(float? start, float finish, float duration, IEasing easing, float delay = 0f)
    {
        if (LineBorderMaterial == null)
        {
            Debug.LogError("LineBorderMaterial is not set!");
            return;
        }

        ActionList.AddAction(new LerpAction{
            Set = (v) => LineBorderMaterial.SetFloat("_LineThicknessL1", v),
            Get = () => LineBorderMaterial.GetFloat("_LineThicknessL1"), 
            Start = start ?? 0f,
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = start == null
        });
    }

    /// <summary>
    /// Alpha always starts dynamically, so a fade begins from whatever alpha is current, such as
    /// the 0 set in Start.
    /// </summary>
    public void SetLinesBorderAlpha(float finish, float duration, IEasing easing, float delay = 0f)
    {
        if (LineBorderMaterial == null)
        {
            Debug.LogError("LineBorderMaterial is not set!");
            return;
        }

        ActionList.AddAction(new LerpAction{
            Set = (v) => LineBorderMaterial.SetFloat("_Alpha", v),
            Get = () => LineBorderMaterial.GetFloat("_Alpha"), 
            End = finish, Duration = duration, Delay = delay, Easing = easing,
            IsDynamicStart = true
        });
    }

    /// <summary>
    /// Resets both alphas so the borders vanish whenever this component is disabled.
    /// </summary>
    public void OnDisable()
    {
        JaggedBorderMaterial.SetFloat("_Alpha", 0);
        LineBorderMaterial.SetFloat("_Alpha", 0);
    }
}
