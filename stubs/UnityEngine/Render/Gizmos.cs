// Stand-in for Unity's Gizmos (not Unity): nothing is drawn; the lines and wire spheres drawn during the current frame
// are kept, with the colour they were drawn in, for the host to read.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Gizmos
    {
        static readonly List<(Vector3 from, Vector3 to, Color color)> lines = new List<(Vector3, Vector3, Color)>();
        static readonly List<(Vector3 center, float radius, Color color)> spheres = new List<(Vector3, float, Color)>();
        static int frame = -1;

        public static Color color { get; set; } = Color.white;

        /// <summary>The lines drawn this frame.</summary>
        internal static List<(Vector3 from, Vector3 to, Color color)> Lines
        {
            get
            {
                Sync();
                return lines;
            }
        }

        /// <summary>The wire spheres drawn this frame.</summary>
        internal static List<(Vector3 center, float radius, Color color)> Spheres
        {
            get
            {
                Sync();
                return spheres;
            }
        }

        public static void DrawLine(Vector3 from, Vector3 to)
        {
            Sync();
            lines.Add((from, to, color));
        }

        public static void DrawWireSphere(Vector3 center, float radius)
        {
            Sync();
            spheres.Add((center, radius, color));
        }

        // What was drawn in an earlier frame is gone once a new frame has begun.
        static void Sync()
        {
            if (frame != Time.frameCount)
            {
                frame = Time.frameCount;
                lines.Clear();
                spheres.Clear();
            }
        }

        static void ResetStandIn()
        {
            lines.Clear();
            spheres.Clear();
            frame = -1;
            color = Color.white;
        }
    }
}
