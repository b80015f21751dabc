// Stand-in for Unity's MonoBehaviour, coroutines and yield instructions (not Unity): coroutines are stepped by the
// plain engine in Engine.cs after Update, as Unity does.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.Live)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var coroutine = new Coroutine(this, routine);
            Engine.StartCoroutine(coroutine);
            return coroutine;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)method.Invoke(this, null));
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.StopCoroutines(c => c.owner == this && c.routine == routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
            {
                Engine.StopCoroutines(c => c == routine || c.parent == routine);
            }
        }

        public void StopAllCoroutines()
        {
            Engine.StopCoroutines(c => c.owner == this);
        }

        /// <summary>
        /// Invoke runs as a coroutine here, so StopAllCoroutines cancels it, unlike Unity, where
        /// only CancelInvoke stops a pending Invoke.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            StartCoroutine(InvokeAfter(method, time));
        }

        IEnumerator InvokeAfter(MethodInfo method, float time)
        {
            yield return new WaitForSeconds(time);
            method.Invoke(this, null);
        }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal Coroutine parent;
        internal bool done;
        internal Func<bool> waitUntil;
        internal int resumeFrame;
        internal bool atEndOfFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSecondsRealtime(float time)
        {
            seconds = time;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
