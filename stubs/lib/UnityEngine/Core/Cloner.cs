// Stand-in for Unity's Instantiate: copies a hierarchy with its components' serialized fields, remapping references inside it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<Type, List<FieldInfo>> s_Fields = new Dictionary<Type, List<FieldInfo>>();

        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? pos, Quaternion? rot)
        {
            if (!Object.IsAlive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject;
            if ((object)src == null && original is Component) src = ((Component)original).m_GameObject;
            if ((object)src == null)
            {
                Object copy = original.CloneAsset();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(src, map);
            root.name = src.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> kv in map)
                if (kv.Key is Component && !(kv.Key is Transform)) CopyFields(kv.Key, kv.Value, map, 0);
            Transform t = root.transform, st = src.transform;
            if ((object)st.m_Parent != null && !pos.HasValue && (parent == null || worldSpace))
            {
                t.localPosition = st.position; t.localRotation = st.rotation; t.localScale = st.lossyScale;
            }
            if (parent != null) t.SetParent(parent, worldSpace && !pos.HasValue);
            if (pos.HasValue) { t.position = pos.Value; t.rotation = rot.Value; }
            root.RefreshActive();
            return map[original];
        }

        // New objects and components, with no script message yet: they run once the copy is complete.
        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name, true);
            go.m_AppliedActive = false;
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.layer = src.layer;
            go.tag = src.tag;
            go.isStatic = src.isStatic;
            go.hideFlags = src.hideFlags;
            map[src] = go;
            Transform t = go.transform, st = src.transform;
            map[st] = t;
            t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || !Object.IsAlive(c)) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                go.Attach(n);
                if (c is Behaviour) ((Behaviour)n).m_Enabled = ((Behaviour)c).m_Enabled;
                map[c] = n;
            }
            foreach (Transform child in st.m_Children)
            {
                GameObject cg = CopyTree(child.m_GameObject, map);
                cg.transform.m_Parent = t;
                t.m_Children.Add(cg.transform);
            }
            return go;
        }

        // Fields Unity would serialize: public or [SerializeField] ones in scripts, every field of an engine type.
        static List<FieldInfo> SerializedFields(Type type)
        {
            List<FieldInfo> list;
            if (s_Fields.TryGetValue(type, out list)) return list;
            list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                bool engine = t.Namespace != null && t.Namespace.StartsWith("UnityEngine", StringComparison.Ordinal) && t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if (f.IsInitOnly || f.IsLiteral || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (engine || f.IsPublic || f.IsDefined(typeof(SerializeField), true)) list.Add(f);
                }
            }
            s_Fields[type] = list;
            return list;
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            foreach (FieldInfo f in SerializedFields(src.GetType()))
            {
                object v;
                if (TryCopy(f.GetValue(src), f.FieldType, map, depth, out v)) f.SetValue(dst, v);
            }
        }

        // False for what Unity does not serialize (dictionaries, interfaces, plain classes): the clone keeps its own value.
        static bool TryCopy(object value, Type type, Dictionary<Object, Object> map, int depth, out object copy)
        {
            copy = value;
            // A null array, list, string or serializable-class field is copied as null here;
            // Unity's serializer instead gives the clone an empty array, list or string, or a new
            // instance.
            if (value == null) return type.IsArray || typeof(Object).IsAssignableFrom(type) || IsList(type) || IsSerializableClass(type) || type == typeof(string);
            Type vt = value.GetType();
            if (value is Object)
            {
                Object mapped;
                if (map.TryGetValue((Object)value, out mapped)) copy = mapped;
                return true;
            }
            if (vt.IsPrimitive || vt.IsEnum || value is string || vt.IsValueType) return true;
            if (depth > 10) return false;
            if (vt.IsArray)
            {
                Array a = (Array)value;
                Type et = vt.GetElementType();
                Array n = Array.CreateInstance(et, a.Length);
                for (int i = 0; i < a.Length; i++) { object e; if (TryCopy(a.GetValue(i), et, map, depth + 1, out e)) n.SetValue(e, i); }
                copy = n;
                return true;
            }
            if (IsList(vt))
            {
                Type et = vt.GetGenericArguments()[0];
                IList n = (IList)Activator.CreateInstance(vt);
                foreach (object item in (IList)value) { object e; n.Add(TryCopy(item, et, map, depth + 1, out e) ? e : null); }
                copy = n;
                return true;
            }
            if (IsSerializableClass(vt))
            {
                object n = vt.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(vt, true) : RuntimeHelpers.GetUninitializedObject(vt);
                CopyFields(value, n, map, depth + 1);
                copy = n;
                return true;
            }
            return false;
        }
        static bool IsList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }
        static bool IsSerializableClass(Type t) { return t.IsClass && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t) && !t.IsGenericType; }
    }
}
