// Stand-in for Unity's AudioMixer and AudioMixerGroup (not Unity): no mixing; a mixer keeps the exposed parameter
// values set on it, and a group knows its mixer.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> values = new Dictionary<string, float>();

        /// <summary>For the host: a mixer asset.</summary>
        internal AudioMixer()
        {
        }

        public bool SetFloat(string name, float value)
        {
            values[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value)
        {
            return values.TryGetValue(name, out value);
        }
    }

    public class AudioMixerGroup : Object
    {
        /// <summary>For the host: a group of the given mixer.</summary>
        internal AudioMixerGroup(AudioMixer mixer)
        {
            audioMixer = mixer;
        }

        public AudioMixer audioMixer { get; internal set; }
    }
}
