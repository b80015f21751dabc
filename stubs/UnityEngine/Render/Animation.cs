// Stand-in for Unity's Animator, AnimatorStateInfo, Animation and AnimationClip (not Unity): nothing is animated.
// An Animator keeps its bool parameters and reports the current state's length (set by the host); an Animation plays
// its clip for the clip's length of scaled time.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        /// <summary>Set by the host: the clip's length in seconds.</summary>
        internal float lengthValue = 0f;

        public float length => lengthValue;
    }

    public struct AnimatorStateInfo
    {
        readonly float m_Length;

        internal AnimatorStateInfo(float length)
        {
            m_Length = length;
        }

        public float length => m_Length;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        /// <summary>Set by the host: the length in seconds of the current state, per layer (layer 0 if not given).</summary>
        internal readonly Dictionary<int, float> stateLengths = new Dictionary<int, float>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out bool b) && b;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo(stateLengths.TryGetValue(layerIndex, out float length) ? length : 0f);
        }

        // keepAnimatorStateOnDisable is false by default: disabling clears the controller's state and parameters.
        void OnDisable()
        {
            bools.Clear();
        }
    }

    public sealed class Animation : Behaviour
    {
        /// <summary>Unity's playAutomatically: the default clip starts when the component is enabled.</summary>
        internal bool playAutomatically = true;

        [NonSerialized] bool playing;
        [NonSerialized] float playTime;

        public AnimationClip clip { get; set; }

        /// <summary>Plays the default clip from its start; false when there is none.</summary>
        public bool Play()
        {
            if (clip == null)
            {
                return false;
            }
            playing = true;
            playTime = 0f;
            return true;
        }

        void OnEnable()
        {
            if (playAutomatically && clip != null)
            {
                Play();
            }
        }

        void OnDisable()
        {
            playing = false;
        }

        void Update()
        {
            if (!playing)
            {
                return;
            }
            playTime += Time.deltaTime;
            if (clip == null || playTime >= clip.length)
            {
                playing = false;
            }
        }
    }
}
