// Stand-in for Unity's Instantiate (not Unity): copies a hierarchy or asset by Unity's serialization rules, points
// references inside the original at the clone's counterparts, then wakes the clone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Assembly standIn = typeof(Cloner).Assembly;

        internal static Object Clone(Object original, Transform parent, Vector3? position = null, Quaternion? rotation = null)
        {
            if (original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            var map = new Dictionary<Object, Object>();
            if (original is ScriptableObject so)
            {
                var copy = (ScriptableObject)New(so.GetType());
                map[so] = copy;
                CopyFields(so, copy, map);
                copy.name = so.name + "(Clone)";
                Engine.SendMessage(copy, "Awake");
                Engine.SendMessage(copy, "OnEnable");
                return copy;
            }
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            bool inScene = !Engine.BuildingAsset && (parent == null || parent.gameObject.inScene);
            var root = CloneObjects(source, inScene, map);
            foreach (var pair in map.ToList())
            {
                if (pair.Key is Component c)
                {
                    CopyComponent(c, (Component)pair.Value, map);
                }
            }
            root.name = source.name + "(Clone)";
            var t = root.transform;
            if (parent != null)
            {
                t.parentValue = parent;
                parent.children.Add(t);
                if (position.HasValue)
                {
                    t.position = position.Value;
                    t.rotation = rotation.Value;
                }
            }
            else
            {
                t.position = position ?? source.transform.position;
                t.rotation = rotation ?? source.transform.rotation;
                if (inScene)
                {
                    Engine.AddRoot(root);
                }
            }
            if (root.Live)
            {
                Engine.Activate(root);
            }
            return map[original];
        }

        static GameObject CloneObjects(GameObject source, bool inScene, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, inScene)
            {
                tag = source.tag,
                layer = source.layer,
                activeSelfValue = source.activeSelfValue
            };
            map[source] = go;
            foreach (var c in source.components)
            {
                if (c.destroyed)
                {
                    continue;
                }
                var copy = (Component)New(c.GetType());
                copy.gameObjectValue = go;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (var child in source.transform.children)
            {
                var childCopy = CloneObjects(child.gameObject, inScene, map);
                childCopy.transform.parentValue = go.transform;
                go.transform.children.Add(childCopy.transform);
            }
            return go;
        }

        /// <summary>
        /// Gives serialized fields the values Unity's serializer leaves in a new object: no null string,
        /// list, array or serializable class.
        /// </summary>
        internal static void FillSerialized(object target, int depth = 0)
        {
            for (var type = target.GetType(); type != null && type.Assembly != standIn; type = type.BaseType)
            {
                foreach (var f in type.GetFields(Fields))
                {
                    if (!IsSerialized(f) || f.GetValue(target) != null)
                    {
                        continue;
                    }
                    Type t = f.FieldType;
                    if (t == typeof(string))
                    {
                        f.SetValue(target, "");
                    }
                    else if (t.IsArray)
                    {
                        f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                    }
                    else if (!typeof(Object).IsAssignableFrom(t) && !t.IsValueType && depth < 7)
                    {
                        var value = New(t);
                        FillSerialized(value, depth + 1);
                        f.SetValue(target, value);
                    }
                }
            }
        }

        static object New(Type type)
        {
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
                return RuntimeHelpers.GetUninitializedObject(type);
            }
        }

        static void CopyComponent(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Transform ft)
            {
                var tt = (Transform)to;
                tt.localPosition = ft.localPosition;
                tt.localRotation = ft.localRotation;
                tt.localScale = ft.localScale;
            }
            if (from is Behaviour fb)
            {
                ((Behaviour)to).enabledValue = fb.enabledValue;
            }
            CopyFields(from, to, map);
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            for (var type = from.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                if (type == typeof(Object) || type == typeof(Component) || type == typeof(Behaviour) || type == typeof(MonoBehaviour)
                    || type == typeof(ScriptableObject) || type == typeof(Transform))
                {
                    continue;
                }
                bool all = type.Assembly == standIn;
                foreach (var f in type.GetFields(Fields))
                {
                    if (f.IsStatic || f.IsLiteral || f.IsNotSerialized || (f.IsInitOnly && !all))
                    {
                        continue;
                    }
                    if (!all && !IsSerialized(f))
                    {
                        continue;
                    }
                    f.SetValue(to, CloneValue(f.GetValue(from), map, all, 0));
                }
            }
        }

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsLiteral || f.IsInitOnly || f.IsNotSerialized)
            {
                return false;
            }
            if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)
            {
                return false;
            }
            return IsSerializableType(f.FieldType);
        }

        internal static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
            {
                return true;
            }
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract && !typeof(Events.UnityEventBase).IsAssignableFrom(t))
            {
                return false;
            }
            if (t.IsArray)
            {
                // Jagged arrays pass here, since an element type such as int[] is itself accepted,
                // and lists of lists pass the check below; Unity serializes neither nested arrays
                // nor nested containers.
                return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                return IsSerializableType(t.GetGenericArguments()[0]);
            }
            return t.IsSerializable || t.Assembly == standIn && t.IsValueType;
        }

        static object CloneValue(object value, Dictionary<Object, Object> map, bool all, int depth)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out var mapped) ? mapped : o;
                case string _:
                    return value;
                case Delegate d:
                    if (d.Target is Object target && map.TryGetValue(target, out var newTarget))
                    {
                        return Delegate.CreateDelegate(d.GetType(), newTarget, d.Method);
                    }
                    return d;
                case Array array:
                    var newArray = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                    for (int i = 0; i < array.Length; i++)
                    {
                        newArray.SetValue(CloneValue(array.GetValue(i), map, all, depth + 1), i);
                    }
                    return newArray;
            }
            var type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || depth > 10)
            {
                return value;
            }
            if (value is IList list && type.IsGenericType)
            {
                var newList = (IList)Activator.CreateInstance(type);
                foreach (var item in list)
                {
                    newList.Add(CloneValue(item, map, all, depth + 1));
                }
                return newList;
            }
            if (value is IDictionary dict)
            {
                var newDict = (IDictionary)Activator.CreateInstance(type);
                foreach (DictionaryEntry e in dict)
                {
                    newDict[e.Key] = CloneValue(e.Value, map, all, depth + 1);
                }
                return newDict;
            }
            if (type.Assembly == standIn && !type.IsSerializable && !type.IsValueType && !all)
            {
                return value;
            }
            var copy = type.IsValueType ? value : New(type);
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                bool allFields = all || t.Assembly == standIn;
                foreach (var f in t.GetFields(Fields))
                {
                    if (f.IsStatic || f.IsNotSerialized || (!allFields && !IsSerialized(f)))
                    {
                        continue;
                    }
                    f.SetValue(copy, CloneValue(f.GetValue(value), map, allFields, depth + 1));
                }
            }
            return copy;
        }
    }
}
