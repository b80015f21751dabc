/*
 * Generic interpolation. There is one ILerp struct per supported type, and LerpFunctions<T> picks
 * the matching one once per T, so callers write LerpFunctions<T>.Lerp(a, b, t). float, float2 and
 * float3 interpolate linearly without clamping t. quaternion uses spherical interpolation, and
 * Color uses Unity's Color.Lerp, which clamps t to 0..1.
 */
using System;
using Unity.Mathematics;
using UnityEngine;

namespace Actions
{
    public interface ILerp<T>
    {
        T Lerp(T a, T b, float t);
    }

    public struct LerpFloat : ILerp<float>
    {
        public float Lerp(float a, float b, float t)
        {
            return math.lerp(a, b, t);
        }
    }

    public struct LerpFloat2 : ILerp<float2>
    {
        public float2 Lerp(float2 a, float2 b, float t) 
        {
            return math.lerp(a, b, t);
        }
    }

    public struct LerpFloat3 : ILerp<float3>
    {
        public float3 Lerp(float3 a, float3 b, float t) 
        {
            return math.lerp(a, b, t);
        }
    }
    public struct LerpQuaternion : ILerp<quaternion>
    {
        public quaternion Lerp(quaternion a, quaternion b, float t) 
        {
            return math.slerp(a, b, t);
        }
    }

    public struct LerpColor : ILerp<Color>
    {
        public Color Lerp(Color a, Color b, float t)
        {
            return Color.Lerp(a, b, t);
        }
    }
    
    public static class LerpFunctions<T>
    {
        public static readonly ILerp<T> Provider;

        /// <summary>
        /// Runs once per T, on first use. An unsupported T throws here, and .NET then reports a
        /// TypeInitializationException on this access and on every later one.
        /// </summary>
        static LerpFunctions()
        {
            Provider = ProviderImpl();
            if (Provider == null)
                throw new NotSupportedException($"No ILerp registered for {typeof(T)}");
        }

        private static ILerp<T> ProviderImpl()
        {
            // Boxing through object lets the struct be cast to ILerp<T> even though the compiler
            // cannot relate it to T.
            if (typeof(T) == typeof(float))    return (ILerp<T>)(object)new LerpFloat();
            if (typeof(T) == typeof(float2))   return (ILerp<T>)(object)new LerpFloat2();
            if (typeof(T) == typeof(float3))   return (ILerp<T>)(object)new LerpFloat3();
            if (typeof(T) == typeof(quaternion))   return (ILerp<T>)(object)new LerpQuaternion();
            if (typeof(T) == typeof(Color))   return (ILerp<T>)(object)new LerpColor();
            return null;
        }

        public static T Lerp(T a, T b, float t)
        {
            return Provider.Lerp(a, b, t);
        }
    }

}
