// Stand-in for Unity's legacy Input, KeyCode and Cursor (not Unity): key and mouse state fed by the host
// (EngineHost.Press/Release/MoveMouse), with "down" and "up" lasting one frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        A = 97, C = 99, D = 100, E = 101, F = 102, S = 115, T = 116, W = 119,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F6 = 287, F7 = 288,
        Mouse0 = 323, Mouse1 = 324
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();
        static Vector3 mouse;
        static Vector3 mouseDelta;

        public static Vector3 mousePosition => mouse;

        public static Vector3 mousePositionDelta => mouseDelta;

        public static bool anyKeyDown => down.Count > 0;

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return up.Contains(key);
        }

        /// <summary>
        /// An axis name other than "Horizontal" or "Vertical" gives 0 in this stub, unlike Unity,
        /// which throws for an axis that is not set up.
        /// </summary>
        public static float GetAxisRaw(string axisName)
        {
            switch (axisName)
            {
                case "Horizontal":
                    return Axis(KeyCode.RightArrow, KeyCode.D) - Axis(KeyCode.LeftArrow, KeyCode.A);
                case "Vertical":
                    return Axis(KeyCode.UpArrow, KeyCode.W) - Axis(KeyCode.DownArrow, KeyCode.S);
                default:
                    return 0;
            }
        }

        static float Axis(KeyCode a, KeyCode b)
        {
            return held.Contains(a) || held.Contains(b) ? 1 : 0;
        }

        internal static void Press(KeyCode key)
        {
            if (held.Add(key))
            {
                down.Add(key);
            }
        }

        internal static void Release(KeyCode key)
        {
            if (held.Remove(key))
            {
                up.Add(key);
            }
        }

        internal static void MoveMouse(Vector3 position)
        {
            mouseDelta += position - mouse;
            mouse = position;
        }

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
            mouseDelta = Vector3.zero;
        }

        static void ResetStandIn()
        {
            held.Clear();
            EndFrame();
            mouse = Vector3.zero;
        }
    }

    public enum CursorLockMode
    {
        None,
        Locked,
        Confined
    }

    public enum CursorMode
    {
        Auto
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
        internal static Texture2D texture;

        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
            Cursor.texture = texture;
        }

        static void ResetStandIn()
        {
            visible = true;
            lockState = CursorLockMode.None;
            texture = null;
        }
    }
}
