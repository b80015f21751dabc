// Stand-in for Unity's UnityEngine.Object (not Unity): identity with "fake null" once destroyed, Instantiate, Destroy
// and the scene searches, run by the plain engine in Engine.cs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FindObjectsInactive
    {
        Exclude,
        Include
    }

    public class Object
    {
        static int nextInstanceId = 1;
        static readonly Dictionary<int, WeakReference<Object>> live = new Dictionary<int, WeakReference<Object>>();

        readonly int instanceId;
        internal bool destroyed;

        internal Object()
        {
            instanceId = nextInstanceId++;
            live[instanceId] = new WeakReference<Object>(this);
        }

        public virtual string name { get; set; } = "";

        internal int GetInstanceID()
        {
            return instanceId;
        }

        internal static Object FromInstanceId(int id)
        {
            return live.TryGetValue(id, out var weak) && weak.TryGetTarget(out var o) && !o.destroyed ? o : null;
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return instanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static void Destroy(Object obj)
        {
            if (!IsNull(obj))
            {
                Engine.QueueDestroy(obj);
            }
        }

        /// <summary>
        /// A child object marks its root here, unlike Unity, which only warns for a non-root object
        /// and does not keep it.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null)
            {
                go.transform.root.gameObject.dontDestroyOnLoad = true;
            }
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Clone(original, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Cloner.Clone(original, parent);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Cloner.Clone(original, null, position, rotation);
        }

        public static T FindFirstObjectByType<T>() where T : Object
        {
            return FindFirstObjectByType<T>(FindObjectsInactive.Exclude);
        }

        public static T FindFirstObjectByType<T>(FindObjectsInactive findObjectsInactive) where T : Object
        {
            foreach (var o in Engine.SceneObjects<T>(findObjectsInactive == FindObjectsInactive.Include))
            {
                return o;
            }
            return null;
        }

        public static T FindAnyObjectByType<T>() where T : Object
        {
            return FindFirstObjectByType<T>();
        }
    }
}
