// Stand-in for Unity.Mathematics float3 (not Unity): a 3-component float vector, componentwise operators, Vector3 conversions.
using System;
using System.Globalization;

namespace Unity.Mathematics
{
    [Serializable]
    public struct float3 : IEquatable<float3>
    {
        /// <summary>
        /// Internal here, unlike Unity.Mathematics, where x, y and z are public fields, so code
        /// outside this assembly cannot read them.
        /// </summary>
        internal float x;
        internal float y;
        internal float z;

        public float3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float3(float2 xy, float z)
        {
            x = xy.x;
            y = xy.y;
            this.z = z;
        }

        public static float3 operator +(float3 lhs, float3 rhs) => new float3(lhs.x + rhs.x, lhs.y + rhs.y, lhs.z + rhs.z);
        public static float3 operator -(float3 lhs, float3 rhs) => new float3(lhs.x - rhs.x, lhs.y - rhs.y, lhs.z - rhs.z);
        public static float3 operator *(float3 lhs, float rhs) => new float3(lhs.x * rhs, lhs.y * rhs, lhs.z * rhs);
        public static float3 operator *(float lhs, float3 rhs) => new float3(lhs * rhs.x, lhs * rhs.y, lhs * rhs.z);
        public static float3 operator /(float3 lhs, float rhs) => new float3(lhs.x / rhs, lhs.y / rhs, lhs.z / rhs);
        public static float3 operator -(float3 val) => new float3(-val.x, -val.y, -val.z);

        public static implicit operator float3(float v) => new float3(v, v, v);
        public static implicit operator UnityEngine.Vector3(float3 v) => new UnityEngine.Vector3(v.x, v.y, v.z);
        public static implicit operator float3(UnityEngine.Vector3 v) => new float3(v.x, v.y, v.z);

        public bool Equals(float3 rhs) => x == rhs.x && y == rhs.y && z == rhs.z;
        public override bool Equals(object o) => o is float3 v && Equals(v);
        public override int GetHashCode() => HashCode.Combine(x, y, z);

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "float3({0}f, {1}f, {2}f)", x, y, z);
        }
    }
}
