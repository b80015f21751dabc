// Stand-in for URP's Vignette, ChromaticAberration and LensDistortion overrides (not Unity): their parameters with
// URP's defaults and ranges; nothing is rendered.
using System;

namespace UnityEngine.Rendering.Universal
{
    [Serializable]
    public sealed class Vignette : VolumeComponent
    {
        public ColorParameter color = new ColorParameter(Color.black);
        public ClampedFloatParameter intensity = new ClampedFloatParameter(0f, 0f, 1f);
    }

    [Serializable]
    public sealed class ChromaticAberration : VolumeComponent
    {
        public ClampedFloatParameter intensity = new ClampedFloatParameter(0f, 0f, 1f);
    }

    [Serializable]
    public sealed class LensDistortion : VolumeComponent
    {
        public ClampedFloatParameter intensity = new ClampedFloatParameter(0f, -1f, 1f);
    }
}
