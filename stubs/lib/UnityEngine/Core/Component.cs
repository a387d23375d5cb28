// Stand-in for Unity's Component and Behaviour: the link to a game object and the enabled flag.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        /// <summary>
        /// With no game object this gives null and never throws; in Unity a component always has
        /// its game object.
        /// </summary>
        public Transform transform { get { return (object)m_GameObject == null ? null : m_GameObject.transform; } }
        internal override string GetName() { return (object)m_GameObject == null ? base.GetName() : m_GameObject.name; }
        internal override void SetName(string value) { if ((object)m_GameObject != null) m_GameObject.name = value; }
        public bool CompareTag(string tag) { return m_GameObject.CompareTag(tag); }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(List<T> results) { m_GameObject.GetComponentsInChildren(results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { m_GameObject.GetComponentsInChildren(includeInactive, results); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }

        public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { m_GameObject.BroadcastMessage(methodName, parameter, options); }

        // Hooks for the engine: added to a game object, its object became active or inactive.
        internal virtual void OnAttached() { }
        internal virtual void OnActivated() { }
        internal virtual void OnDeactivated() { }
        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            if ((object)m_GameObject != null && m_GameObject.m_AppliedActive && !(this is Transform)) OnDeactivated();
            OnDestroyed();
            m_Destroyed = true;
            if ((object)m_GameObject != null && !(this is Transform)) m_GameObject.m_Components.Remove(this);
        }
        internal virtual void OnDestroyed() { }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (IsAlive(m_GameObject) && m_GameObject.m_AppliedActive) OnEnabledChanged();
            }
        }
        public bool isActiveAndEnabled { get { return m_Enabled && IsAlive(m_GameObject) && m_GameObject.activeInHierarchy; } }
        internal virtual void OnEnabledChanged() { }
    }
}
