// Stand-in for Unity's Material and Shader (not Unity): a material keeps the floats, vectors and colours set on it,
// keyed by Shader.PropertyToID so names and IDs meet. Colours and vectors share one table, as in Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        // A run-wide name table, as Unity's: IDs stay the same for a name for the whole run (a script may cache one in
        // a static field), so it is deliberately not reset between tests. It holds no game state.
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        Shader()
        {
        }

        public static int PropertyToID(string name)
        {
            lock (ids)
            {
                if (!ids.TryGetValue(name, out int id))
                {
                    id = ids.Count + 1;
                    ids[name] = id;
                }
                return id;
            }
        }
    }

    public class Material : Object
    {
        internal readonly Dictionary<int, float> floats = new Dictionary<int, float>();
        internal readonly Dictionary<int, Vector4> vectors = new Dictionary<int, Vector4>();

        /// <summary>For the host: an empty material (Unity makes one from a shader, which the stand-in has none of).</summary>
        internal Material()
        {
        }

        public void SetFloat(string name, float value)
        {
            floats[Shader.PropertyToID(name)] = value;
        }

        public float GetFloat(string name)
        {
            return floats.TryGetValue(Shader.PropertyToID(name), out float f) ? f : 0f;
        }

        public void SetVector(string name, Vector4 value)
        {
            vectors[Shader.PropertyToID(name)] = value;
        }

        public Vector4 GetVector(string name)
        {
            return vectors.TryGetValue(Shader.PropertyToID(name), out var v) ? v : new Vector4(0f, 0f, 0f, 0f);
        }

        public void SetColor(int nameID, Color value)
        {
            vectors[nameID] = value;
        }
    }
}
