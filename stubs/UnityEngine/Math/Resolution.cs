// Stand-in for Unity's Resolution (not Unity): a screen size in pixels.
using System.Globalization;

namespace UnityEngine
{
    public struct Resolution
    {
        private int m_Width;
        private int m_Height;

        public int width
        {
            get => m_Width;
            set => m_Width = value;
        }

        public int height
        {
            get => m_Height;
            set => m_Height = value;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} x {1}", m_Width, m_Height);
        }
    }
}
