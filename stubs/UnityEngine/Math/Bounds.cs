// Stand-in for Unity's Bounds (not Unity): an axis-aligned box kept as centre and extents.
using System;
using System.Globalization;

namespace UnityEngine
{
    [Serializable]
    public struct Bounds
    {
        private Vector3 m_Center;
        private Vector3 m_Extents;

        /// <summary>
        /// The constructor and the center, extents, min, max and SetMinMax members are internal in
        /// this stub, while Unity's are public.
        /// </summary>
        internal Bounds(Vector3 center, Vector3 size)
        {
            m_Center = center;
            m_Extents = size * 0.5f;
        }

        internal Vector3 center
        {
            get => m_Center;
            set => m_Center = value;
        }

        public Vector3 size
        {
            get => m_Extents * 2f;
            set => m_Extents = value * 0.5f;
        }

        internal Vector3 extents
        {
            get => m_Extents;
            set => m_Extents = value;
        }

        internal Vector3 min
        {
            get => m_Center - m_Extents;
            set => SetMinMax(value, max);
        }

        internal Vector3 max
        {
            get => m_Center + m_Extents;
            set => SetMinMax(min, value);
        }

        internal void SetMinMax(Vector3 min, Vector3 max)
        {
            m_Extents = (max - min) * 0.5f;
            m_Center = min + m_Extents;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Center: {0}, Extents: {1}", m_Center, m_Extents);
        }
    }
}
