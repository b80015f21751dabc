// Stand-in for Unity.Mathematics float2x2 (not Unity): a column-major 2x2 float matrix (columns c0, c1).
using System;
using System.Globalization;

namespace Unity.Mathematics
{
    [Serializable]
    public struct float2x2 : IEquatable<float2x2>
    {
        internal float2 c0;
        internal float2 c1;

        internal float2x2(float2 c0, float2 c1)
        {
            this.c0 = c0;
            this.c1 = c1;
        }

        // Arguments in row order: m00 m01 on the first row, m10 m11 on the second.
        public float2x2(float m00, float m01, float m10, float m11)
        {
            c0 = new float2(m00, m10);
            c1 = new float2(m01, m11);
        }

        public bool Equals(float2x2 rhs) => c0.Equals(rhs.c0) && c1.Equals(rhs.c1);
        public override bool Equals(object o) => o is float2x2 m && Equals(m);
        public override int GetHashCode() => HashCode.Combine(c0, c1);

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "float2x2({0}f, {1}f,  {2}f, {3}f)", c0.x, c1.x, c0.y, c1.y);
        }
    }
}
