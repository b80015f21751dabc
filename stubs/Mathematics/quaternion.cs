// Stand-in for Unity.Mathematics quaternion (not Unity): a rotation stored as float4 value (x, y, z, w); angles in radians.
using System;
using System.Globalization;

namespace Unity.Mathematics
{
    [Serializable]
    public struct quaternion : IEquatable<quaternion>
    {
        public float4 value;

        public static readonly quaternion identity = new quaternion(0f, 0f, 0f, 1f);

        /// <summary>
        /// Internal here, while Unity.Mathematics makes this constructor public, so code outside
        /// this assembly cannot call it.
        /// </summary>
        internal quaternion(float x, float y, float z, float w)
        {
            value = new float4(x, y, z, w);
        }

        internal quaternion(float4 value)
        {
            this.value = value;
        }

        // Rotation of angle radians about a unit-length axis.
        public static quaternion AxisAngle(float3 axis, float angle)
        {
            math.sincos(0.5f * angle, out float s, out float c);
            return new quaternion(new float4(axis * s, c));
        }

        public static quaternion RotateZ(float angle)
        {
            math.sincos(0.5f * angle, out float s, out float c);
            return new quaternion(0f, 0f, s, c);
        }

        public static implicit operator UnityEngine.Quaternion(quaternion q)
        {
            return new UnityEngine.Quaternion(q.value.x, q.value.y, q.value.z, q.value.w);
        }

        public static implicit operator quaternion(UnityEngine.Quaternion q)
        {
            return new quaternion(q.x, q.y, q.z, q.w);
        }

        public bool Equals(quaternion x) => value.Equals(x.value);
        public override bool Equals(object x) => x is quaternion q && Equals(q);
        public override int GetHashCode() => value.GetHashCode();

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "quaternion({0}f, {1}f, {2}f, {3}f)",
                value.x, value.y, value.z, value.w);
        }
    }
}
