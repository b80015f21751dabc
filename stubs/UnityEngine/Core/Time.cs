// Stand-in for Unity's Time and Debug (not Unity): the clock the plain engine advances each step, and a log the
// host can read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        static float fixedOverride = -1;
        static float delta;

        public static float deltaTime => fixedOverride >= 0 ? fixedOverride : delta;
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Unlike Unity, where time read inside FixedUpdate gives fixedTime, this stub gives the
        /// same value inside InFixedStep as outside it.
        /// </summary>
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        internal static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            delta = dt * timeScale;
            time += delta;
            unscaledTime += dt;
        }

        internal static void InFixedStep(Action step)
        {
            fixedOverride = fixedDeltaTime;
            try
            {
                step();
            }
            finally
            {
                fixedOverride = -1;
            }
        }

        static void ResetStandIn()
        {
            fixedOverride = -1;
            delta = 0;
            unscaledDeltaTime = 0;
            time = 0;
            unscaledTime = 0;
            timeScale = 1f;
            fixedDeltaTime = 0.02f;
            frameCount = 0;
        }
    }

    public enum LogType
    {
        Error,
        Warning = 2,
        Log,
        Exception
    }

    public static class Debug
    {
        internal static readonly List<(LogType type, string message)> logs = new List<(LogType, string)>();

        static void Write(LogType type, object message)
        {
            string text = message?.ToString() ?? "Null";
            logs.Add((type, text));
        }

        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message);
        }

        internal static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception);
        }

        static void ResetStandIn()
        {
            logs.Clear();
        }
    }
}
