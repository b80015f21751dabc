// Stand-in for Unity's UnityEvent (not Unity): listeners the host wires as the editor would (persistent, copied and
// re-pointed by Instantiate) and those added at run time (not copied), all called by Invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public abstract class UnityEventBase
    {
        [SerializeField] internal List<Delegate> persistent = new List<Delegate>();
        [NonSerialized] internal List<Delegate> runtime = new List<Delegate>();

        internal void Add(Delegate d)
        {
            runtime.Add(d);
        }

        internal void Remove(Delegate d)
        {
            // Only the last matching listener is removed here, while Unity removes every runtime
            // listener with the same target and method.
            int i = runtime.LastIndexOf(d);
            if (i >= 0)
            {
                runtime.RemoveAt(i);
            }
        }

        internal void Call(params object[] args)
        {
            foreach (var d in new List<Delegate>(persistent))
            {
                if (!(d.Target is Object o) || o)
                {
                    Run(d, args);
                }
            }
            foreach (var d in new List<Delegate>(runtime))
            {
                Run(d, args);
            }
        }

        static void Run(Delegate d, object[] args)
        {
            try
            {
                d.DynamicInvoke(args);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call)
        {
            Add(call);
        }

        public void RemoveListener(UnityAction call)
        {
            Remove(call);
        }

        public void Invoke()
        {
            Call();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call)
        {
            Add(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            Remove(call);
        }

        public void Invoke(T0 arg0)
        {
            Call(arg0);
        }
    }
}
