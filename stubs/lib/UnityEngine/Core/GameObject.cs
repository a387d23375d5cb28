// Stand-in for Unity's GameObject: name, layer, tag, active flags, components, Find and messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
    /// <summary>
    /// Only Sphere and Capsule are defined in this stub. Unity's PrimitiveType also has Cylinder,
    /// Cube, Plane and Quad, so any other value cast to this type falls to the BoxCollider branch
    /// of CreatePrimitive.
    /// </summary>
    public enum PrimitiveType { Sphere = 0, Capsule = 1 }

    public sealed class GameObject : Object
    {
        // Every live game object, in creation order.
        internal static readonly List<GameObject> s_All = new List<GameObject>();
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_AppliedActive;   // activeInHierarchy as last passed on to the components
        internal bool m_Asset;           // part of a prefab asset: in no scene, never active
        internal int m_SceneHandle;
        int m_Layer;
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool active)
        {
            this.name = name;
            m_ActiveSelf = active;
            m_SceneHandle = SceneManagement.SceneManager.s_ActiveHandle;
            s_All.Add(this);
            Transform t = new Transform();
            t.m_GameObject = this;
            m_Components.Add(t);
            m_AppliedActive = active;
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)m_Components[0]; } }
        /// <summary>
        /// Any int is stored as the layer here. Unity accepts only layers 0 to 31 and logs an error
        /// for others.
        /// </summary>
        public int layer { get { return m_Layer; } set { m_Layer = value; } }
        /// <summary>
        /// Any string is accepted as a tag here, and null becomes Untagged. Unity throws for a tag
        /// that is not defined in its tag manager.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value ?? "Untagged"; } }
        public bool CompareTag(string tag) { return m_Tag == tag; }
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transform; (object)t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf || t.m_GameObject.m_Asset) return false;
                return true;
            }
        }
        public bool isStatic { get; set; }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            RefreshActive();
        }

        // Passes a change of activeInHierarchy down the hierarchy: Awake/OnEnable or OnDisable.
        internal void RefreshActive()
        {
            if (m_Destroyed) return;
            bool now = activeInHierarchy;
            if (now != m_AppliedActive)
            {
                m_AppliedActive = now;
                foreach (Component c in m_Components.ToArray())
                    if (IsAlive(c)) { if (now) c.OnActivated(); else c.OnDeactivated(); }
            }
            foreach (Transform child in transform.m_Children.ToArray()) child.m_GameObject.RefreshActive();
        }

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (req != null && GetComponent(req) == null) AddComponent(req);
            Component c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            if (m_AppliedActive) c.OnActivated();
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        internal void Attach(Component c)
        {
            c.m_GameObject = this;
            m_Components.Add(c);
            c.OnAttached();
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (IsAlive(c) && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public T[] GetComponents<T>() { List<T> l = new List<T>(); GetComponents(l); return l.ToArray(); }
        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in m_Components) if (IsAlive(c) && c is T) results.Add((T)(object)c);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            Component c = GetComponent(type);
            if (c != null) return c;
            foreach (Transform t in transform.m_Children)
            {
                c = t.m_GameObject.GetComponentInChildren(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { List<T> l = new List<T>(); GetComponentsInChildren(includeInactive, l); return l.ToArray(); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            List<Component> l = new List<Component>();
            Collect(typeof(T), l, true, includeInactive);
            foreach (Component c in l) results.Add((T)(object)c);
        }

        public Component GetComponentInParent(Type type, bool includeInactive)
        {
            for (Transform t = transform; (object)t != null; t = t.m_Parent)
            {
                if (!includeInactive && !t.m_GameObject.activeInHierarchy) continue;
                Component c = t.m_GameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T), false); }

        internal void Collect(Type type, List<Component> res, bool children, bool includeInactive)
        {
            if (children && !includeInactive && !activeInHierarchy) return;
            foreach (Component c in m_Components) if (IsAlive(c) && type.IsInstanceOfType(c)) res.Add(c);
            if (children) foreach (Transform t in transform.m_Children) t.m_GameObject.Collect(type, res, true, includeInactive);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            if (!Broadcast(methodName, parameter) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }
        internal bool Broadcast(string methodName, object value)
        {
            if (!activeInHierarchy) return false;
            bool any = Deliver(methodName, value);
            foreach (Transform t in transform.m_Children.ToArray()) any |= t.m_GameObject.Broadcast(methodName, value);
            return any;
        }

        // Calls the named method (no argument, or one that takes the value) on every script here.
        internal bool Deliver(string methodName, object value)
        {
            bool any = false;
            foreach (Component c in m_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || !IsAlive(c)) continue;
                MethodInfo m = Messages.Find(c.GetType(), methodName, value);
                if (m == null) continue;
                any = true;
                Messages.Call(c, m, m.GetParameters().Length == 0 ? null : new object[] { value });
            }
            return any;
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool rooted = name[0] == '/';
            string path = rooted ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in s_All.ToArray())
            {
                if (!IsAlive(go) || go.name != first || (rooted && (object)go.transform.m_Parent != null)) continue;
                Transform t = slash < 0 ? go.transform : go.transform.Find(path.Substring(slash + 1));
                if ((object)t != null && t.m_GameObject.activeInHierarchy) return t.m_GameObject;
            }
            return null;
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            // Each call here makes a new Mesh object named after the type, and the renderer gets
            // no material. Unity gives primitives its shared built-in mesh and its default
            // material.
            go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = type.ToString() };
            go.AddComponent<MeshRenderer>();
            switch (type)
            {
                case PrimitiveType.Sphere: go.AddComponent<SphereCollider>(); break;
                case PrimitiveType.Capsule: go.AddComponent<CapsuleCollider>(); break;
                default: go.AddComponent<BoxCollider>(); break;
            }
            return go;
        }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            // Scripts get OnDisable first, then OnDestroy, children included.
            List<GameObject> all = new List<GameObject>();
            Gather(all);
            foreach (GameObject go in all)
                if (go.m_AppliedActive) { go.m_AppliedActive = false; foreach (Component c in go.m_Components.ToArray()) c.OnDeactivated(); }
            Transform t = transform;
            foreach (GameObject go in all)
                foreach (Component c in go.m_Components.ToArray()) c.DestroyNow();
            if ((object)t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
            foreach (GameObject go in all) { go.m_Destroyed = true; s_All.Remove(go); }
        }
        void Gather(List<GameObject> all)
        {
            all.Add(this);
            foreach (Transform c in transform.m_Children) c.m_GameObject.Gather(all);
        }
    }
}
