// Stand-in for URP/Core RP's Volume, VolumeProfile, VolumeComponent and volume parameters (not Unity): nothing is
// post-processed; a profile holds its override components and their parameter values, clamped where Unity clamps.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Rendering
{
    /// <summary>
    /// A profile keeps its override components in a list: Add refuses a second component of the
    /// same exact type, and TryGet matches by exact type, so a subclass instance is not found as
    /// its base type.
    /// </summary>
    public abstract class VolumeParameter
    {
        [SerializeField] internal bool m_OverrideState;

        internal virtual bool overrideState
        {
            get => m_OverrideState;
            set => m_OverrideState = value;
        }
    }

    [Serializable]
    public class VolumeParameter<T> : VolumeParameter
    {
        [SerializeField] internal T m_Value;

        internal VolumeParameter(T value, bool overrideState)
        {
            m_Value = value;
            m_OverrideState = overrideState;
        }

        public virtual T value
        {
            get => m_Value;
            set => m_Value = value;
        }
    }

    [Serializable]
    public class FloatParameter : VolumeParameter<float>
    {
        internal FloatParameter(float value, bool overrideState = false) : base(value, overrideState)
        {
        }
    }

    /// <summary>A float kept between min and max when set.</summary>
    [Serializable]
    public class ClampedFloatParameter : FloatParameter
    {
        [NonSerialized] internal float min;
        [NonSerialized] internal float max;

        internal ClampedFloatParameter(float value, float min, float max, bool overrideState = false) : base(value, overrideState)
        {
            this.min = min;
            this.max = max;
        }

        public override float value
        {
            get => m_Value;
            set => m_Value = Mathf.Clamp(value, min, max);
        }
    }

    [Serializable]
    public class ColorParameter : VolumeParameter<Color>
    {
        internal ColorParameter(Color value, bool overrideState = false) : base(value, overrideState)
        {
        }
    }

    [Serializable]
    public class VolumeComponent : ScriptableObject
    {
        /// <summary>Sets overrideState on every parameter the component declares.</summary>
        internal void SetAllOverridesTo(bool state)
        {
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.GetValue(this) is VolumeParameter parameter)
                {
                    parameter.overrideState = state;
                }
            }
        }
    }

    public sealed class VolumeProfile : ScriptableObject
    {
        public List<VolumeComponent> components = new List<VolumeComponent>();

        /// <summary>Adds a new override component of type T; with overrides, all its parameters are overridden.</summary>
        public T Add<T>(bool overrides = false) where T : VolumeComponent
        {
            foreach (var existing in components)
            {
                if (existing.GetType() == typeof(T))
                {
                    throw new InvalidOperationException("Component already exists in the volume");
                }
            }
            var component = CreateInstance<T>();
            component.name = typeof(T).Name;
            component.SetAllOverridesTo(overrides);
            components.Add(component);
            return component;
        }

        public bool TryGet<T>(out T component) where T : VolumeComponent
        {
            foreach (var c in components)
            {
                if (c != null && c.GetType() == typeof(T))
                {
                    component = (T)c;
                    return true;
                }
            }
            component = null;
            return false;
        }
    }

    public class Volume : MonoBehaviour
    {
        VolumeProfile profileValue;

        /// <summary>This volume's own profile; Unity makes an empty one on first use when there is none.</summary>
        public VolumeProfile profile
        {
            get
            {
                // Unity also copies the shared profile's components into the profile it creates
                // here; this stub has no shared profile, so a profile made here always starts with
                // no components.
                if (profileValue == null)
                {
                    profileValue = ScriptableObject.CreateInstance<VolumeProfile>();
                }
                return profileValue;
            }
            set => profileValue = value;
        }
    }
}
