// Stand-in for Core RP's SerializedDictionary and DebugUI (not Unity): the dictionary is a plain Dictionary; DebugUI
// only has to exist as a type (the game imports it with `using static`).
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    [Serializable]
    public class SerializedDictionary<K, V> : Dictionary<K, V>
    {
        public SerializedDictionary()
        {
        }
    }

    public class DebugUI
    {
    }
}
