// Stand-in for Unity's Texture, Texture2D, Sprite and Rect (not Unity): sizes kept, no pixels. Sprite.Create keeps
// the rect, pivot and pixels-per-unit that SpriteRenderer.bounds is computed from.
using System;

namespace UnityEngine
{
    public class Texture : Object
    {
        internal int dataWidth;
        internal int dataHeight;

        internal Texture()
        {
        }

        // Read only, as Unity's base Texture: its setter is not implemented.
        public virtual int width
        {
            get => dataWidth;
            set => throw new NotImplementedException();
        }

        public virtual int height
        {
            get => dataHeight;
            set => throw new NotImplementedException();
        }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            dataWidth = width;
            dataHeight = height;
        }
    }

    [Serializable]
    public struct Rect
    {
        float m_XMin, m_YMin, m_Width, m_Height;

        public Rect(float x, float y, float width, float height)
        {
            m_XMin = x;
            m_YMin = y;
            m_Width = width;
            m_Height = height;
        }

        internal float width { get => m_Width; set => m_Width = value; }
        internal float height { get => m_Height; set => m_Height = value; }
    }

    public sealed class Sprite : Object
    {
        internal Texture2D textureValue;
        internal Rect rect;
        internal Vector2 pivot;
        internal float pixelsPerUnit = 100f;

        Sprite()
        {
        }

        public Texture2D texture => textureValue;

        /// <summary>A sprite from part of a texture; pivot is relative to the rect (0.5, 0.5 is its centre).</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f)
        {
            if (texture == null)
            {
                throw new ArgumentNullException(nameof(texture));
            }
            return new Sprite { textureValue = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit };
        }

        /// <summary>The sprite's box in its own space, in world units: centre and size, z flat.</summary>
        internal Bounds LocalBounds()
        {
            float w = rect.width / pixelsPerUnit, h = rect.height / pixelsPerUnit;
            return new Bounds(new Vector3((0.5f - pivot.x) * w, (0.5f - pivot.y) * h, 0f), new Vector3(w, h, 0f));
        }
    }
}
