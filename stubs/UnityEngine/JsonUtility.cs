// Stand-in for Unity's JsonUtility (not Unity): Unity's serializer rules over reflection, parsing handed to
// System.Text.Json. Public and [SerializeField] instance fields (not static, readonly, const or [NonSerialized]) of
// [Serializable] classes and structs, nested, List<T> and T[] of them, Unity's own value types, and UnityEngine.Object
// references written as {"instanceID":N} and read back to the live object. Compact output, fields in declaration
// order, base class fields first.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;

// TypeAttributes.Serializable and FieldInfo.IsNotSerialized are the [Serializable]/[NonSerialized] markers Unity reads.
#pragma warning disable SYSLIB0050

namespace UnityEngine
{
    public static class JsonUtility
    {
        // Unity stops serializing nested class fields past this depth (an object composition cycle, or a class that
        // holds a field of its own type, would otherwise never end because null classes are written as defaults).
        const int MaxDepth = 10;

        static readonly Assembly engineAssembly = typeof(Object).Assembly;
        static readonly Assembly coreAssembly = typeof(object).Assembly;
        static readonly ConcurrentDictionary<Type, FieldInfo[]> fieldCache = new ConcurrentDictionary<Type, FieldInfo[]>();

        /// <summary>
        /// Only the single-argument form exists here; Unity also offers ToJson(obj, prettyPrint).
        /// </summary>
        public static string ToJson(object obj)
        {
            if (obj == null)
            {
                return "";
            }
            if (obj is Object && !(obj is MonoBehaviour || obj is ScriptableObject))
            {
                throw new ArgumentException("JsonUtility.ToJson does not support engine types.");
            }

            var sb = new StringBuilder();
            Type type = obj.GetType();
            if (IsPrimitiveLike(type) || type.IsArray || IsList(type))
            {
                // Unity serializes the public instance fields of such objects, of which there are none.
                return "{}";
            }
            WriteComposite(sb, obj, type, 0);
            return sb.ToString();
        }

        /// <summary>
        /// Unity also has FromJson(string, Type) and FromJsonOverwrite, which this stub doesn't
        /// provide.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            Type type = typeof(T);
            if (type.IsAbstract || type.IsInterface || typeof(Object).IsAssignableFrom(type))
            {
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            }

            JsonDocument doc;
            try
            {
                doc = JsonDocument.Parse(json);
            }
            catch (JsonException e)
            {
                throw new ArgumentException("JSON parse error: " + e.Message);
            }

            using (doc)
            {
                JsonElement root = doc.RootElement;
                if (root.ValueKind != JsonValueKind.Object)
                {
                    throw new ArgumentException("JSON must represent an object type.");
                }
                if (type == typeof(string) || type.IsArray)
                {
                    return default(T);
                }
                object target = CreateInstance(type);
                if (target == null)
                {
                    return default(T);
                }
                if (!IsPrimitiveLike(type) && !IsList(type))
                {
                    target = ReadComposite(root, target, type, 0);
                }
                return (T)target;
            }
        }

        // ---- type rules ----

        static bool IsPrimitiveLike(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal);
        }

        static bool IsList(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        }

        static bool IsSupportedPrimitive(Type t)
        {
            return t.IsEnum || t == typeof(string) || t == typeof(bool) || t == typeof(int) || t == typeof(float)
                || t == typeof(double) || t == typeof(long) || t == typeof(uint) || t == typeof(ulong)
                || t == typeof(short) || t == typeof(ushort) || t == typeof(byte) || t == typeof(sbyte)
                || t == typeof(char);
        }

        static Type DictionaryBase(Type t)
        {
            for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
            {
                if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                {
                    return b;
                }
            }
            return null;
        }

        // A [Serializable] type deriving from Dictionary<K,V> (SRP's SerializedDictionary) is stored as its key and
        // value lists, m_Keys and m_Values, as its serialization callback does in Unity.
        static bool IsSerializableDictionary(Type t)
        {
            return t.Assembly != coreAssembly && (t.Attributes & TypeAttributes.Serializable) != 0
                && !t.IsAbstract && DictionaryBase(t) != null;
        }

        // A [Serializable] class or struct (or one of the engine's own value types) whose fields are walked.
        static bool IsComposite(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t.IsArray || t.IsInterface || t.IsAbstract
                || t.IsPointer || t.IsByRef || t.ContainsGenericParameters || typeof(Delegate).IsAssignableFrom(t)
                || typeof(Object).IsAssignableFrom(t))
            {
                return false;
            }
            if (t.Assembly == coreAssembly)
            {
                return false;
            }
            if (IsSerializableDictionary(t))
            {
                return true;
            }
            if (DictionaryBase(t) != null || typeof(IDictionary).IsAssignableFrom(t))
            {
                return false;
            }
            if ((t.Attributes & TypeAttributes.Serializable) != 0)
            {
                return true;
            }
            // Vector2/3/4, Color, Quaternion, Bounds ... and the Unity.Mathematics structs.
            return t.IsValueType && t.Assembly == engineAssembly;
        }

        static bool IsElementType(Type t)
        {
            return IsSupportedPrimitive(t) || typeof(Object).IsAssignableFrom(t) || IsComposite(t);
        }

        static bool IsFieldType(Type t)
        {
            if (t.IsArray)
            {
                return t.GetArrayRank() == 1 && IsElementType(t.GetElementType());
            }
            if (IsList(t))
            {
                return IsElementType(t.GetGenericArguments()[0]);
            }
            return IsElementType(t);
        }

        static FieldInfo[] SerializedFields(Type type)
        {
            return fieldCache.GetOrAdd(type, BuildFields);
        }

        static FieldInfo[] BuildFields(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
            {
                // The engine's own Object classes (Component, MonoBehaviour ...) carry no serialized data here.
                if (t.Assembly == engineAssembly && typeof(Object).IsAssignableFrom(t))
                {
                    break;
                }
                if (t.Assembly == coreAssembly)
                {
                    break;
                }
                chain.Add(t);
            }
            chain.Reverse();

            var result = new List<FieldInfo>();
            foreach (Type t in chain)
            {
                FieldInfo[] declared = t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic
                    | BindingFlags.DeclaredOnly);
                Array.Sort(declared, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
                var chosen = new List<FieldInfo>();
                bool anyVisible = false;
                foreach (FieldInfo f in declared)
                {
                    if (f.IsInitOnly || f.IsLiteral || f.IsNotSerialized || !IsFieldType(f.FieldType))
                    {
                        continue;
                    }
                    if (f.IsPublic || f.IsDefined(typeof(SerializeField), true))
                    {
                        chosen.Add(f);
                        anyVisible = true;
                    }
                }
                // An engine value type that keeps its data private (Bounds: m_Center, m_Extents) is written through
                // those private fields, as Unity's native serializer does.
                if (!anyVisible && t.IsValueType && t.Assembly == engineAssembly)
                {
                    foreach (FieldInfo f in declared)
                    {
                        if (!f.IsInitOnly && !f.IsLiteral && !f.IsNotSerialized && IsFieldType(f.FieldType)
                            && !f.IsDefined(typeof(CompilerGeneratedAttribute), false))
                        {
                            chosen.Add(f);
                        }
                    }
                }
                result.AddRange(chosen);
            }
            return result.ToArray();
        }

        static object CreateInstance(Type type)
        {
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
            }
            catch (TargetInvocationException)
            {
            }
            try
            {
                return RuntimeHelpers.GetUninitializedObject(type);
            }
            catch (Exception)
            {
                return null;
            }
        }

        static void CallbackIfReceiver(object obj, string method)
        {
            foreach (Type i in obj.GetType().GetInterfaces())
            {
                if (i.Name == "ISerializationCallbackReceiver" && i.Namespace == "UnityEngine")
                {
                    i.GetMethod(method)?.Invoke(obj, null);
                    return;
                }
            }
        }

        // ---- writing ----

        static void WriteComposite(StringBuilder sb, object obj, Type type, int depth)
        {
            if (obj == null)
            {
                obj = CreateInstance(type);
                if (obj == null)
                {
                    sb.Append("{}");
                    return;
                }
            }

            if (IsSerializableDictionary(obj.GetType()))
            {
                WriteDictionary(sb, obj, depth);
                return;
            }

            CallbackIfReceiver(obj, "OnBeforeSerialize");
            sb.Append('{');
            bool first = true;
            foreach (FieldInfo f in SerializedFields(type))
            {
                Type ft = f.FieldType;
                if (depth >= MaxDepth && NestsClass(ft))
                {
                    continue;
                }
                if (!first)
                {
                    sb.Append(',');
                }
                first = false;
                WriteString(sb, f.Name);
                sb.Append(':');
                WriteValue(sb, f.GetValue(obj), ft, depth + 1);
            }
            sb.Append('}');
        }

        static bool NestsClass(Type t)
        {
            if (t.IsArray)
            {
                t = t.GetElementType();
            }
            else if (IsList(t))
            {
                t = t.GetGenericArguments()[0];
            }
            return !t.IsValueType && IsComposite(t);
        }

        static void WriteDictionary(StringBuilder sb, object dict, int depth)
        {
            Type[] kv = DictionaryBase(dict.GetType()).GetGenericArguments();
            var keys = new List<object>();
            var values = new List<object>();
            foreach (DictionaryEntry e in (IDictionary)dict)
            {
                keys.Add(e.Key);
                values.Add(e.Value);
            }
            sb.Append('{');
            bool first = true;
            if (IsElementType(kv[0]))
            {
                sb.Append("\"m_Keys\":");
                WriteSequence(sb, keys, kv[0], depth + 1);
                first = false;
            }
            if (IsElementType(kv[1]))
            {
                if (!first)
                {
                    sb.Append(',');
                }
                sb.Append("\"m_Values\":");
                WriteSequence(sb, values, kv[1], depth + 1);
            }
            sb.Append('}');
        }

        static void WriteSequence(StringBuilder sb, IEnumerable items, Type elementType, int depth)
        {
            sb.Append('[');
            bool first = true;
            if (items != null)
            {
                foreach (object item in items)
                {
                    if (!first)
                    {
                        sb.Append(',');
                    }
                    first = false;
                    WriteValue(sb, item, elementType, depth);
                }
            }
            sb.Append(']');
        }

        static void WriteValue(StringBuilder sb, object value, Type type, int depth)
        {
            if (type.IsArray)
            {
                WriteSequence(sb, (IEnumerable)value, type.GetElementType(), depth);
                return;
            }
            if (IsList(type))
            {
                WriteSequence(sb, (IEnumerable)value, type.GetGenericArguments()[0], depth);
                return;
            }
            if (type == typeof(string))
            {
                WriteString(sb, (string)value ?? "");
                return;
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                var o = value as Object;
                sb.Append("{\"instanceID\":");
                sb.Append(ReferenceEquals(o, null) ? 0 : o.GetInstanceID());
                sb.Append('}');
                return;
            }
            if (type.IsEnum)
            {
                Type u = Enum.GetUnderlyingType(type);
                WriteNumber(sb, Convert.ChangeType(value, u, CultureInfo.InvariantCulture));
                return;
            }
            if (type.IsPrimitive)
            {
                WriteNumber(sb, value);
                return;
            }
            WriteComposite(sb, value, type, depth);
        }

        static void WriteNumber(StringBuilder sb, object value)
        {
            switch (value)
            {
                case bool b:
                    sb.Append(b ? "true" : "false");
                    return;
                case float f:
                    if (float.IsNaN(f) || float.IsInfinity(f))
                    {
                        WriteString(sb, NonFinite(f));
                    }
                    else
                    {
                        sb.Append(f.ToString("R", CultureInfo.InvariantCulture));
                    }
                    return;
                case double d:
                    if (double.IsNaN(d) || double.IsInfinity(d))
                    {
                        WriteString(sb, NonFinite(d));
                    }
                    else
                    {
                        sb.Append(d.ToString("R", CultureInfo.InvariantCulture));
                    }
                    return;
                case char c:
                    sb.Append(((int)c).ToString(CultureInfo.InvariantCulture));
                    return;
                default:
                    sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                    return;
            }
        }

        static string NonFinite(double d)
        {
            return double.IsNaN(d) ? "NaN" : d > 0 ? "Infinity" : "-Infinity";
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < 0x20)
                        {
                            sb.Append("\\u").Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            sb.Append('"');
        }

        // ---- reading ----

        // Fills the fields of target (an existing instance, so members missing from the JSON keep their values) and
        // returns it (a boxed struct is returned as the updated box).
        static object ReadComposite(JsonElement json, object target, Type type, int depth)
        {
            if (IsSerializableDictionary(target.GetType()))
            {
                ReadDictionary(json, target, depth);
                return target;
            }

            FieldInfo[] fields = SerializedFields(type);
            var byName = new Dictionary<string, FieldInfo>(fields.Length);
            foreach (FieldInfo f in fields)
            {
                byName[f.Name] = f;
            }
            foreach (JsonProperty p in json.EnumerateObject())
            {
                if (!byName.TryGetValue(p.Name, out FieldInfo f))
                {
                    continue;
                }
                if (depth >= MaxDepth && NestsClass(f.FieldType))
                {
                    continue;
                }
                object current = f.GetValue(target);
                if (TryRead(p.Value, f.FieldType, current, depth + 1, out object value))
                {
                    f.SetValue(target, value);
                }
            }
            CallbackIfReceiver(target, "OnAfterDeserialize");
            return target;
        }

        static void ReadDictionary(JsonElement json, object dict, int depth)
        {
            Type[] kv = DictionaryBase(dict.GetType()).GetGenericArguments();
            var keys = new List<object>();
            var values = new List<object>();
            foreach (JsonProperty p in json.EnumerateObject())
            {
                if (p.Name == "m_Keys" && IsElementType(kv[0]))
                {
                    ReadSequence(p.Value, kv[0], depth + 1, keys);
                }
                else if (p.Name == "m_Values" && IsElementType(kv[1]))
                {
                    ReadSequence(p.Value, kv[1], depth + 1, values);
                }
            }
            var d = (IDictionary)dict;
            d.Clear();
            for (int i = 0; i < keys.Count; i++)
            {
                if (keys[i] == null)
                {
                    continue;
                }
                d[keys[i]] = i < values.Count ? values[i] : DefaultOf(kv[1]);
            }
        }

        static object DefaultOf(Type t)
        {
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }

        static void ReadSequence(JsonElement json, Type elementType, int depth, List<object> into)
        {
            if (json.ValueKind != JsonValueKind.Array)
            {
                return;
            }
            foreach (JsonElement item in json.EnumerateArray())
            {
                if (!TryRead(item, elementType, null, depth, out object value))
                {
                    value = DefaultOf(elementType);
                    if (value == null && elementType == typeof(string))
                    {
                        value = "";
                    }
                }
                into.Add(value);
            }
        }

        static bool TryRead(JsonElement json, Type type, object current, int depth, out object value)
        {
            value = null;
            if (type.IsArray || IsList(type))
            {
                if (json.ValueKind != JsonValueKind.Array)
                {
                    return false;
                }
                Type elementType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var items = new List<object>();
                ReadSequence(json, elementType, depth, items);
                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(elementType, items.Count);
                    for (int i = 0; i < items.Count; i++)
                    {
                        array.SetValue(items[i], i);
                    }
                    value = array;
                }
                else
                {
                    var list = (IList)Activator.CreateInstance(type);
                    foreach (object item in items)
                    {
                        list.Add(item);
                    }
                    value = list;
                }
                return true;
            }
            if (type == typeof(string))
            {
                switch (json.ValueKind)
                {
                    case JsonValueKind.String:
                        value = json.GetString();
                        return true;
                    case JsonValueKind.Number:
                    case JsonValueKind.True:
                    case JsonValueKind.False:
                        value = json.GetRawText();
                        return true;
                    default:
                        return false;
                }
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                if (json.ValueKind == JsonValueKind.Null)
                {
                    return true;
                }
                if (json.ValueKind != JsonValueKind.Object)
                {
                    return false;
                }
                if (json.TryGetProperty("instanceID", out JsonElement id) && id.ValueKind == JsonValueKind.Number
                    && id.TryGetInt32(out int instanceId) && instanceId != 0)
                {
                    Object o = Object.FromInstanceId(instanceId);
                    value = !ReferenceEquals(o, null) && type.IsInstanceOfType(o) ? o : null;
                }
                return true;
            }
            if (type.IsEnum)
            {
                Type u = Enum.GetUnderlyingType(type);
                if (json.ValueKind == JsonValueKind.String)
                {
                    if (Enum.TryParse(type, json.GetString(), out object parsed))
                    {
                        value = parsed;
                        return true;
                    }
                    return false;
                }
                if (!TryReadPrimitive(json, u, out object raw))
                {
                    return false;
                }
                value = Enum.ToObject(type, raw);
                return true;
            }
            if (type.IsPrimitive)
            {
                return TryReadPrimitive(json, type, out value);
            }
            if (IsComposite(type))
            {
                if (json.ValueKind != JsonValueKind.Object)
                {
                    return false;
                }
                object target = current ?? CreateInstance(type);
                if (target == null)
                {
                    return false;
                }
                value = ReadComposite(json, target, type, depth);
                return true;
            }
            return false;
        }

        static bool TryReadPrimitive(JsonElement json, Type type, out object value)
        {
            value = null;
            if (type == typeof(bool))
            {
                switch (json.ValueKind)
                {
                    case JsonValueKind.True:
                        value = true;
                        return true;
                    case JsonValueKind.False:
                        value = false;
                        return true;
                    case JsonValueKind.Number:
                        value = json.GetDouble() != 0;
                        return true;
                    default:
                        return false;
                }
            }

            double d;
            if (json.ValueKind == JsonValueKind.Number)
            {
                if (type == typeof(float) || type == typeof(double))
                {
                    d = json.GetDouble();
                    value = type == typeof(float) ? (object)(float)d : d;
                    return true;
                }
                if (type == typeof(ulong) && json.TryGetUInt64(out ulong ul))
                {
                    value = ul;
                    return true;
                }
                if (json.TryGetInt64(out long l))
                {
                    value = ConvertInteger(l, type);
                    return value != null;
                }
                d = json.GetDouble();
            }
            else if (json.ValueKind == JsonValueKind.String)
            {
                string s = json.GetString();
                if (s == "NaN")
                {
                    d = double.NaN;
                }
                else if (s == "Infinity")
                {
                    d = double.PositiveInfinity;
                }
                else if (s == "-Infinity")
                {
                    d = double.NegativeInfinity;
                }
                else if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    return false;
                }
                if (type == typeof(float) || type == typeof(double))
                {
                    value = type == typeof(float) ? (object)(float)d : d;
                    return true;
                }
            }
            else if (json.ValueKind == JsonValueKind.True || json.ValueKind == JsonValueKind.False)
            {
                d = json.ValueKind == JsonValueKind.True ? 1 : 0;
            }
            else
            {
                return false;
            }

            if (double.IsNaN(d) || double.IsInfinity(d))
            {
                return false;
            }
            value = ConvertInteger((long)Math.Truncate(d), type);
            return value != null;
        }

        static object ConvertInteger(long l, Type type)
        {
            unchecked
            {
                if (type == typeof(int)) return (int)l;
                if (type == typeof(long)) return l;
                if (type == typeof(uint)) return (uint)l;
                if (type == typeof(ulong)) return (ulong)l;
                if (type == typeof(short)) return (short)l;
                if (type == typeof(ushort)) return (ushort)l;
                if (type == typeof(byte)) return (byte)l;
                if (type == typeof(sbyte)) return (sbyte)l;
                if (type == typeof(char)) return (char)l;
                if (type == typeof(float)) return (float)l;
                if (type == typeof(double)) return (double)l;
            }
            return null;
        }
    }
}
