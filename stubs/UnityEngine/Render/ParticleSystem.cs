// Stand-in for Unity's ParticleSystem (not Unity): no particles are simulated; it keeps whether it plays and emits.
// Play and Stop reach the systems in the children by default, and a system plays on enable (Unity's play-on-awake)
// unless a script already started or stopped it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ParticleSystemStopBehavior
    {
        StopEmitting = 1
    }

    public sealed class ParticleSystem : Component
    {
        /// <summary>Unity's main.playOnAwake; the host may turn it off.</summary>
        internal bool playOnAwake = true;

        [NonSerialized] bool emitting;
        [NonSerialized] bool setByScript;

        public bool isEmitting => emitting;

        public void Play()
        {
            Play(true);
        }

        public void Play(bool withChildren)
        {
            foreach (var system in Systems(withChildren))
            {
                system.setByScript = true;
                system.emitting = true;
            }
        }

        public void Stop()
        {
            Stop(true, ParticleSystemStopBehavior.StopEmitting);
        }

        // Without a simulation there are no live particles left to finish, so the system stops playing at once in
        // either case.
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (var system in Systems(withChildren))
            {
                system.setByScript = true;
                system.emitting = false;
            }
        }

        // This system, and with children the systems on the active objects below it.
        List<ParticleSystem> Systems(bool withChildren)
        {
            var systems = new List<ParticleSystem> { this };
            if (withChildren && gameObject != null)
            {
                foreach (var child in GetComponentsInChildren<ParticleSystem>())
                {
                    if (child != this)
                    {
                        systems.Add(child);
                    }
                }
            }
            return systems;
        }

        void OnEnable()
        {
            if (playOnAwake && !setByScript)
            {
                emitting = true;
            }
        }

        void OnDisable()
        {
            emitting = false;
            setByScript = false;
        }
    }
}
