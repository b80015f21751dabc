// Stand-in for Unity's GameObject (not Unity): a named, tagged, activatable holder of components in the plain
// engine's scene (or kept out of it as a prefab or asset).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool inScene;
        internal bool dontDestroyOnLoad;

        public GameObject(string name)
        {
            this.name = name;
            inScene = !Engine.BuildingAsset;
            components.Add(new Transform { gameObjectValue = this });
            if (inScene)
            {
                Engine.AddRoot(this);
            }
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
        }

        public GameObject gameObject => this;

        public Transform transform => (Transform)components[0];

        public string tag { get; set; } = "Untagged";

        internal int layer { get; set; }

        public bool activeSelf => activeSelfValue;

        public bool activeInHierarchy => activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Active and part of the running scene: what Unity's messages need.</summary>
        internal bool Live => !destroyed && inScene && activeInHierarchy;

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            if (type == typeof(RectTransform) || type == typeof(Transform))
            {
                if (type == typeof(RectTransform) && !(transform is RectTransform))
                {
                    transform.ReplaceWith(new RectTransform());
                }
                return transform;
            }
            var component = (Component)Activator.CreateInstance(type, true);
            Cloner.FillSerialized(component);
            component.gameObjectValue = this;
            components.Add(component);
            if (Live)
            {
                Engine.Awaken(component);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components)
            {
                if (c is T t && !c.destroyed)
                {
                    return t;
                }
            }
            return default;
        }

        public T GetComponentInChildren<T>()
        {
            return transform.GetComponentInChildren<T>();
        }

        internal bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        /// <summary>
        /// Any string is compared as it stands here; Unity reports an error when the tag is not
        /// defined in the project.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public void SetActive(bool value)
        {
            if (value == activeSelfValue)
            {
                return;
            }
            bool wasLive = Live;
            activeSelfValue = value;
            if (!inScene || destroyed)
            {
                return;
            }
            if (!wasLive && Live)
            {
                Engine.Activate(this);
            }
            else if (wasLive && !Live)
            {
                Engine.Deactivate(this);
            }
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
                foreach (var root in Engine.Roots())
                {
                    if (root.name == parts[0] && root.activeInHierarchy)
                    {
                        var found = parts.Length > 1 ? root.transform.Find(parts[1]) : root.transform;
                        if (found != null && found.gameObject.activeInHierarchy)
                        {
                            return found.gameObject;
                        }
                    }
                }
                return null;
            }
            foreach (var go in Engine.SceneGameObjects(false))
            {
                if (go.name == name)
                {
                    return go;
                }
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }

        /// <summary>
        /// A tag that matches nothing gives null here even when it was never defined, unlike Unity,
        /// which throws for an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (var go in Engine.SceneGameObjects(false))
            {
                if (go.tag == tag)
                {
                    return go;
                }
            }
            return null;
        }

        /// <summary>
        /// An undefined tag gives an empty array here, where Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var list = new List<GameObject>();
            foreach (var go in Engine.SceneGameObjects(false))
            {
                if (go.tag == tag)
                {
                    list.Add(go);
                }
            }
            return list.ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject gameObjectValue;
        internal bool awoken;
        internal bool started;
        internal bool enabledCalled;

        public GameObject gameObject => gameObjectValue;

        public Transform transform => gameObjectValue.transform;

        public override string name
        {
            get => gameObjectValue != null ? gameObjectValue.name : base.name;
            set
            {
                if (gameObjectValue != null)
                {
                    gameObjectValue.name = value;
                }
            }
        }

        public T GetComponent<T>()
        {
            return gameObjectValue.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        internal T GetComponentInChildren<T>(bool includeInactive)
        {
            foreach (var t in transform.GetComponentsInChildren<T>(includeInactive))
            {
                return t;
            }
            return default;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        internal T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(transform, includeInactive, list);
            return list.ToArray();
        }

        static void Collect<T>(Transform t, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !t.gameObject.activeSelf)
            {
                return;
            }
            foreach (var c in t.gameObject.components)
            {
                if (c is T found && !c.destroyed)
                {
                    list.Add(found);
                }
            }
            foreach (var child in t.children)
            {
                Collect(child, includeInactive, list);
            }
        }

        public bool TryGetComponent<T>(out T component)
        {
            return gameObjectValue.TryGetComponent(out component);
        }

        public bool CompareTag(string tag)
        {
            return gameObjectValue.CompareTag(tag);
        }

        /// <summary>Whether Unity would send this component messages now.</summary>
        internal virtual bool Running => !destroyed && gameObjectValue != null && gameObjectValue.Live;
    }

    public class Behaviour : Component
    {
        internal bool enabledValue = true;

        public bool enabled
        {
            get => enabledValue;
            set
            {
                if (value == enabledValue)
                {
                    return;
                }
                enabledValue = value;
                if (gameObjectValue != null && gameObjectValue.Live && awoken)
                {
                    if (value)
                    {
                        Engine.Enable(this);
                    }
                    else
                    {
                        Engine.Disable(this);
                    }
                }
            }
        }

        public bool isActiveAndEnabled => enabledValue && gameObjectValue != null && gameObjectValue.activeInHierarchy;

        internal override bool Running => enabledValue && base.Running;
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        internal static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            Cloner.FillSerialized(so);
            so.name = "";
            Engine.SendMessage(so, "Awake");
            Engine.SendMessage(so, "OnEnable");
            return so;
        }
    }
}
