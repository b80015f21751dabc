// Stand-in for Unity's player loop (not Unity): the plain engine that sends the messages, steps coroutines, runs
// deferred destroys and scene loads. The host drives it through EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>A stand-in component that moves itself in the fixed step (as Unity's physics would).</summary>
    internal interface IFixedStep
    {
        void FixedStep(float dt);
    }

    internal static class Engine
    {
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Object> pendingDestroys = new List<Object>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> messageCache = new Dictionary<(Type, string), MethodInfo>();
        internal static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        internal static int buildingAsset;
        internal static string pendingScene;
        internal static Scene activeScene = new Scene("SampleScene");
        internal static bool inStep;
        static float fixedAccumulator;

        internal static bool BuildingAsset => buildingAsset > 0;

        internal static void AddRoot(GameObject go)
        {
            if (!roots.Contains(go))
            {
                roots.Add(go);
            }
        }

        internal static void RemoveRoot(GameObject go)
        {
            roots.Remove(go);
        }

        internal static IEnumerable<GameObject> Roots()
        {
            return roots.Where(r => !r.destroyed).ToList();
        }

        internal static void MarkInScene(GameObject go, bool inScene)
        {
            go.inScene = inScene;
            foreach (var child in go.transform.children)
            {
                MarkInScene(child.gameObject, inScene);
            }
        }

        static void Walk(GameObject go, bool includeInactive, List<GameObject> into)
        {
            if (go.destroyed || (!includeInactive && !go.activeSelf))
            {
                return;
            }
            into.Add(go);
            foreach (var child in go.transform.children)
            {
                Walk(child.gameObject, includeInactive, into);
            }
        }

        internal static List<GameObject> SceneGameObjects(bool includeInactive)
        {
            var list = new List<GameObject>();
            foreach (var root in roots.ToList())
            {
                Walk(root, includeInactive, list);
            }
            return list;
        }

        internal static IEnumerable<T> SceneObjects<T>(bool includeInactive) where T : Object
        {
            foreach (var go in SceneGameObjects(includeInactive))
            {
                if (go is T g)
                {
                    yield return g;
                }
                foreach (var c in go.components.ToList())
                {
                    if (c is T t && !c.destroyed)
                    {
                        yield return t;
                    }
                }
            }
        }

        static List<Component> Components(GameObject go)
        {
            var objects = new List<GameObject>();
            Walk(go, true, objects);
            return objects.SelectMany(o => o.components).ToList();
        }

        static List<Component> RunningComponents()
        {
            return SceneGameObjects(false).SelectMany(o => o.components.ToList()).Where(c => c.Running).ToList();
        }

        // ---- messages ----

        static MethodInfo FindMessage(Type type, string message)
        {
            if (messageCache.TryGetValue((type, message), out var cached))
            {
                return cached;
            }
            MethodInfo found = null;
            for (var t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == message);
            }
            messageCache[(type, message)] = found;
            return found;
        }

        internal static void SendMessage(object target, string message, params object[] args)
        {
            var method = FindMessage(target.GetType(), message);
            if (method == null)
            {
                return;
            }
            var parameters = method.GetParameters();
            object result;
            try
            {
                result = method.Invoke(target, parameters.Length == 0 ? null : args.Take(parameters.Length).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, an exception in one script's message is logged and the frame goes on.
                Debug.LogException(e.InnerException);
                return;
            }
            // Any message that returns an IEnumerator is started as a coroutine here, while Unity
            // does this for Start but reports a script error when Update is written as a
            // coroutine.
            if (result is IEnumerator routine && target is MonoBehaviour mb)
            {
                mb.StartCoroutine(routine);
            }
        }

        // ---- lifecycle ----

        internal static void Awaken(Component c)
        {
            if (!c.awoken)
            {
                c.awoken = true;
                SendMessage(c, "Awake");
            }
            if (!c.destroyed && c.Running && !c.enabledCalled)
            {
                c.enabledCalled = true;
                SendMessage(c, "OnEnable");
            }
        }

        internal static void Activate(GameObject go)
        {
            foreach (var c in Components(go))
            {
                if (!c.destroyed && c.gameObject.Live)
                {
                    Awaken(c);
                }
            }
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (var c in Components(go))
            {
                if (c.enabledCalled && !c.Running)
                {
                    c.enabledCalled = false;
                    SendMessage(c, "OnDisable");
                }
            }
            StopCoroutines(co => !co.owner.gameObject.Live);
        }

        internal static void Enable(Behaviour b)
        {
            Awaken(b);
        }

        internal static void Disable(Behaviour b)
        {
            if (b.enabledCalled)
            {
                b.enabledCalled = false;
                SendMessage(b, "OnDisable");
            }
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!pendingDestroys.Contains(obj))
            {
                pendingDestroys.Add(obj);
            }
        }

        internal static void ProcessDestroys()
        {
            while (pendingDestroys.Count > 0)
            {
                var obj = pendingDestroys[0];
                pendingDestroys.RemoveAt(0);
                DestroyNow(obj);
            }
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
            {
                return;
            }
            if (obj is GameObject go)
            {
                var all = Components(go);
                foreach (var c in all)
                {
                    if (c.enabledCalled)
                    {
                        c.enabledCalled = false;
                        SendMessage(c, "OnDisable");
                    }
                }
                foreach (var c in all)
                {
                    if (c.awoken && !c.destroyed)
                    {
                        SendMessage(c, "OnDestroy");
                    }
                }
                var objects = new List<GameObject>();
                Walk(go, true, objects);
                var parent = go.transform.parent;
                if (parent != null)
                {
                    parent.children.Remove(go.transform);
                }
                roots.Remove(go);
                foreach (var o in objects)
                {
                    o.destroyed = true;
                    foreach (var c in o.components)
                    {
                        c.destroyed = true;
                    }
                }
                StopCoroutines(co => co.owner.destroyed);
            }
            else if (obj is Component c)
            {
                if (c is Transform)
                {
                    Debug.LogError("Can't remove Transform; destroy the GameObject instead.");
                    return;
                }
                if (c.enabledCalled)
                {
                    c.enabledCalled = false;
                    SendMessage(c, "OnDisable");
                }
                if (c.awoken)
                {
                    SendMessage(c, "OnDestroy");
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                StopCoroutines(co => co.owner == c);
            }
            else
            {
                SendMessage(obj, "OnDisable");
                SendMessage(obj, "OnDestroy");
                obj.destroyed = true;
            }
        }

        // ---- coroutines ----

        internal static void StartCoroutine(Coroutine c)
        {
            coroutines.Add(c);
            Advance(c);
        }

        internal static void StopCoroutines(Func<Coroutine, bool> which)
        {
            var stopped = coroutines.Where(which).ToList();
            while (stopped.Count > 0)
            {
                foreach (var c in stopped)
                {
                    c.done = true;
                    coroutines.Remove(c);
                }
                stopped = coroutines.Where(c => c.parent != null && c.parent.done).ToList();
            }
        }

        static void Advance(Coroutine c)
        {
            while (true)
            {
                c.waitUntil = null;
                c.atEndOfFrame = false;
                if (c.done)
                {
                    return;
                }
                bool more;
                try
                {
                    more = c.routine.MoveNext();
                }
                catch (Exception e)
                {
                    // As in Unity, the exception is logged and only this coroutine stops.
                    c.done = true;
                    coroutines.Remove(c);
                    Debug.LogException(e);
                    return;
                }
                if (!more)
                {
                    c.done = true;
                    coroutines.Remove(c);
                    return;
                }
                object current = c.routine.Current;
                c.resumeFrame = Time.frameCount + 1;
                switch (current)
                {
                    case WaitForSeconds w:
                        float until = Time.time + w.seconds;
                        c.waitUntil = () => Time.time >= until;
                        return;
                    case WaitForSecondsRealtime r:
                        float realUntil = Time.unscaledTime + r.seconds;
                        c.waitUntil = () => Time.unscaledTime >= realUntil;
                        return;
                    case WaitForEndOfFrame _:
                        c.atEndOfFrame = true;
                        c.resumeFrame = inStep ? Time.frameCount : Time.frameCount + 1;
                        return;
                    case Coroutine other:
                        if (other.done)
                        {
                            continue;
                        }
                        c.waitUntil = () => other.done;
                        c.resumeFrame = Time.frameCount;
                        return;
                    case IEnumerator nested:
                        var child = new Coroutine(c.owner, nested) { parent = c };
                        StartCoroutine(child);
                        if (child.done)
                        {
                            continue;
                        }
                        c.waitUntil = () => child.done;
                        c.resumeFrame = Time.frameCount;
                        return;
                    // Null and any other yielded value, WaitForFixedUpdate included, resume after
                    // Update on the next frame here, while Unity resumes a WaitForFixedUpdate
                    // right after the next fixed step.
                    default:
                        return;
                }
            }
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var c in coroutines.ToList())
            {
                if (c.done || c.atEndOfFrame != endOfFrame || c.resumeFrame > Time.frameCount)
                {
                    continue;
                }
                if (c.owner.destroyed || !c.owner.gameObject.Live)
                {
                    continue;
                }
                if (c.waitUntil != null && !c.waitUntil())
                {
                    continue;
                }
                Advance(c);
            }
        }

        // ---- the frame ----

        internal static void Step(float dt)
        {
            ProcessDestroys();
            LoadPendingScene();
            inStep = true;
            try
            {
                Time.Advance(dt);
                foreach (var c in RunningComponents())
                {
                    if (!c.started && c.awoken && c.Running)
                    {
                        c.started = true;
                        SendMessage(c, "Start");
                    }
                }
                fixedAccumulator += Time.deltaTime;
                while (Time.fixedDeltaTime > 0 && fixedAccumulator >= Time.fixedDeltaTime)
                {
                    fixedAccumulator -= Time.fixedDeltaTime;
                    Time.InFixedStep(() =>
                    {
                        foreach (var c in RunningComponents())
                        {
                            if (c.started && c.Running)
                            {
                                SendMessage(c, "FixedUpdate");
                                if (c is IFixedStep body)
                                {
                                    body.FixedStep(Time.fixedDeltaTime);
                                }
                            }
                        }
                    });
                }
                foreach (var c in RunningComponents())
                {
                    if (c.started && c.Running)
                    {
                        SendMessage(c, "Update");
                    }
                }
                ResumeCoroutines(false);
                foreach (var c in RunningComponents())
                {
                    if (c.started && c.Running)
                    {
                        SendMessage(c, "LateUpdate");
                    }
                }
                ResumeCoroutines(true);
                ProcessDestroys();
                LoadPendingScene();
            }
            finally
            {
                inStep = false;
                Input.EndFrame();
            }
        }

        internal static void LoadPendingScene()
        {
            if (pendingScene == null)
            {
                return;
            }
            string name = pendingScene;
            pendingScene = null;
            foreach (var root in roots.ToList())
            {
                if (!root.dontDestroyOnLoad)
                {
                    QueueDestroy(root);
                }
            }
            ProcessDestroys();
            activeScene = new Scene(name);
            if (sceneBuilders.TryGetValue(name, out var build))
            {
                build();
            }
            SceneManager.RaiseSceneLoaded(activeScene);
        }

        internal static void Reset()
        {
            inStep = false;
            foreach (var root in roots.ToList())
            {
                try
                {
                    DestroyNow(root);
                }
                catch (Exception)
                {
                    // A test's objects may fail to tear down once the systems they use are gone.
                }
            }
            roots.Clear();
            pendingDestroys.Clear();
            coroutines.Clear();
            sceneBuilders.Clear();
            pendingScene = null;
            buildingAsset = 0;
            fixedAccumulator = 0;
            activeScene = new Scene("SampleScene");
            foreach (var type in typeof(Engine).Assembly.GetTypes())
            {
                var reset = type.GetMethod("ResetStandIn", BindingFlags.Static | BindingFlags.NonPublic);
                if (reset != null && !type.ContainsGenericParameters)
                {
                    reset.Invoke(null, null);
                }
            }
        }
    }
}
