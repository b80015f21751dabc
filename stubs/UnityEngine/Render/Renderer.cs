// Stand-in for Unity's Renderer, SpriteRenderer, LineRenderer and TrailRenderer (not Unity): nothing is drawn; they
// keep their state, and SpriteRenderer.bounds is the world box of its sprite under the transform.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        /// <summary>World-space axis-aligned box around what the renderer would draw.</summary>
        public Bounds bounds => WorldBounds();

        internal virtual Bounds WorldBounds()
        {
            return new Bounds(transform.position, Vector3.zero);
        }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Color color { get; set; } = Color.white;

        public Sprite sprite { get; set; }

        internal override Bounds WorldBounds()
        {
            if (sprite == null)
            {
                return base.WorldBounds();
            }
            Bounds local = sprite.LocalBounds();
            Vector3 c = local.center, e = local.extents;
            var world = new Bounds(transform.TransformPoint(c), Vector3.zero);
            Vector3 min = world.center, max = world.center;
            for (int i = 0; i < 4; i++)
            {
                var corner = new Vector3(c.x + ((i & 1) == 0 ? -e.x : e.x), c.y + ((i & 2) == 0 ? -e.y : e.y), c.z);
                Vector3 p = transform.TransformPoint(corner);
                min = new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
                max = new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
            }
            world.SetMinMax(min, max);
            return world;
        }
    }

    public sealed class LineRenderer : Renderer
    {
    }

    public sealed class TrailRenderer : Renderer
    {
        public bool emitting { get; set; } = true;

        /// <summary>How long, in seconds, a trail point lives.</summary>
        public float time { get; set; } = 5f;

        public float widthMultiplier { get; set; } = 1f;
    }
}
