// Stand-in for Unity's AnimationCurve and Keyframe (not Unity): keys evaluated as cubic Hermite segments, clamped outside.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Keyframe's constructors and its time, value and tangent properties are internal in this
    /// stub, while Unity's are public, and it has no tangent weights or weighted mode.
    /// </summary>
    [Serializable]
    public struct Keyframe
    {
        [SerializeField] private float m_Time;
        [SerializeField] private float m_Value;
        [SerializeField] private float m_InTangent;
        [SerializeField] private float m_OutTangent;

        internal Keyframe(float time, float value)
        {
            m_Time = time;
            m_Value = value;
            m_InTangent = 0f;
            m_OutTangent = 0f;
        }

        internal Keyframe(float time, float value, float inTangent, float outTangent)
        {
            m_Time = time;
            m_Value = value;
            m_InTangent = inTangent;
            m_OutTangent = outTangent;
        }

        internal float time
        {
            get => m_Time;
            set => m_Time = value;
        }

        internal float value
        {
            get => m_Value;
            set => m_Value = value;
        }

        internal float inTangent
        {
            get => m_InTangent;
            set => m_InTangent = value;
        }

        internal float outTangent
        {
            get => m_OutTangent;
            set => m_OutTangent = value;
        }
    }

    [Serializable]
    public class AnimationCurve
    {
        [SerializeField] private Keyframe[] m_Keys;

        /// <summary>
        /// Both constructors are internal here, whereas Unity's parameterless and params Keyframe[]
        /// constructors are public.
        /// </summary>
        internal AnimationCurve()
        {
            m_Keys = new Keyframe[0];
        }

        internal AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        // A copy of the keys, in time order; setting replaces them all.
        public Keyframe[] keys
        {
            get => (Keyframe[])m_Keys.Clone();
            set
            {
                Keyframe[] copy = value != null ? (Keyframe[])value.Clone() : new Keyframe[0];
                Array.Sort(copy, (p, q) => p.time.CompareTo(q.time));
                m_Keys = copy;
            }
        }

        /// <summary>
        /// Outside the key range this stub always clamps to the end values, whereas Unity applies
        /// the curve's preWrapMode and postWrapMode.
        /// </summary>
        public float Evaluate(float time)
        {
            Keyframe[] k = m_Keys;
            if (k.Length == 0)
            {
                return 0f;
            }
            if (time <= k[0].time)
            {
                return k[0].value;
            }
            if (time >= k[k.Length - 1].time)
            {
                return k[k.Length - 1].value;
            }

            int i = 0;
            while (i < k.Length - 2 && time >= k[i + 1].time)
            {
                i++;
            }
            Keyframe a = k[i];
            Keyframe b = k[i + 1];
            float dt = b.time - a.time;
            if (dt <= 0f)
            {
                return b.value;
            }
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent))
            {
                // A stepped (constant) segment.
                return a.value;
            }

            float t = (time - a.time) / dt;
            float t2 = t * t;
            float t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f;
            float h10 = t3 - 2f * t2 + t;
            float h01 = -2f * t3 + 3f * t2;
            float h11 = t3 - t2;
            return h00 * a.value + h10 * dt * a.outTangent + h01 * b.value + h11 * dt * b.inTangent;
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd)
            {
                return new AnimationCurve(new Keyframe(timeStart, valueStart));
            }
            return new AnimationCurve(
                new Keyframe(timeStart, valueStart, 0f, 0f),
                new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }
    }
}
