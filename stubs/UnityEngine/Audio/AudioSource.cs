// Stand-in for Unity's AudioSource (not Unity): nothing is heard. Play starts the clip from its start, and it counts as
// playing until the clip's length has passed at its pitch (or for ever when it loops). Sound runs on real time, so
// Time.timeScale does not slow it, as in Unity.
using System;
using UnityEngine.Audio;

namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        float volumeValue = 1f;
        float pitchValue = 1f;
        float spatialBlendValue;

        /// <summary>Unity's playOnAwake: the clip starts when the source is enabled.</summary>
        internal bool playOnAwake = true;

        [NonSerialized] bool playing;
        /// <summary>Playback position in seconds.</summary>
        [NonSerialized] internal float playTime;

        public AudioClip clip { get; set; }

        public AudioMixerGroup outputAudioMixerGroup { get; set; }

        public bool loop { get; set; }

        /// <summary>0 to 1.</summary>
        public float volume
        {
            get => volumeValue;
            set => volumeValue = Mathf.Clamp(value, 0f, 1f);
        }

        /// <summary>-3 to 3; playback runs this many times as fast.</summary>
        public float pitch
        {
            get => pitchValue;
            set => pitchValue = Mathf.Clamp(value, -3f, 3f);
        }

        /// <summary>0 (2D) to 1 (3D).</summary>
        public float spatialBlend
        {
            get => spatialBlendValue;
            set => spatialBlendValue = Mathf.Clamp(value, 0f, 1f);
        }

        public bool isPlaying => playing;

        public void Play()
        {
            if (clip == null)
            {
                return;
            }
            playing = true;
            playTime = 0f;
        }

        void OnEnable()
        {
            if (playOnAwake && clip != null)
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
            if (clip == null)
            {
                playing = false;
                return;
            }
            playTime += Time.unscaledDeltaTime * Math.Abs(pitch);
            if (playTime >= clip.length)
            {
                if (loop && clip.length > 0f)
                {
                    playTime %= clip.length;
                }
                else
                {
                    playing = false;
                }
            }
        }
    }
}
