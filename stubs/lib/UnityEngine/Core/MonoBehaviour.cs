// Stand-in for Unity's MonoBehaviour: script messages in Unity's order, coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Gives each script its lifecycle. Attaching registers the script with the frame loop and
    /// caches its message methods per type, activation calls Awake once and then OnEnable, and
    /// enabling or disabling the script switches between OnEnable and OnDisable. Deactivation and
    /// destruction stop its coroutines and call OnDisable or OnDestroy, with OnDestroy only after
    /// Awake has run. Messages finds methods by name through reflection, preferring one without
    /// parameters, caches each search, and logs exceptions from a call instead of throwing them.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_OnEnableCalled, m_Started;
        internal Messages.Set m_Msgs;

        internal override void OnAttached()
        {
            m_Msgs = Messages.For(GetType());
            EngineLoop.s_Behaviours.Add(this);
        }
        internal override void OnActivated()
        {
            if (!m_Awoken)
            {
                m_Awoken = true;
                Messages.Call(this, m_Msgs.Awake, null);
                if (!IsAlive(this) || !m_GameObject.m_AppliedActive) return;
            }
            if (m_Enabled && !m_OnEnableCalled) { m_OnEnableCalled = true; Messages.Call(this, m_Msgs.OnEnable, null); }
        }
        internal override void OnDeactivated()
        {
            EngineLoop.StopRoutines(this, null);
            if (m_OnEnableCalled) { m_OnEnableCalled = false; Messages.Call(this, m_Msgs.OnDisable, null); }
        }
        internal override void OnEnabledChanged()
        {
            if (m_Enabled && !m_OnEnableCalled) { m_OnEnableCalled = true; Messages.Call(this, m_Msgs.OnEnable, null); }
            else if (!m_Enabled && m_OnEnableCalled) { m_OnEnableCalled = false; Messages.Call(this, m_Msgs.OnDisable, null); }
        }
        internal override void OnDestroyed()
        {
            EngineLoop.StopRoutines(this, null);
            if (m_Awoken) Messages.Call(this, m_Msgs.OnDestroy, null);
            EngineLoop.s_Behaviours.Remove(this);
        }

        // Coroutines run on the frame loop; the first step runs inside StartCoroutine.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!IsAlive(m_GameObject) || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartRoutine(this, routine, null);
        }
        public void StopCoroutine(string methodName) { EngineLoop.StopRoutines(this, r => r.m_MethodName == methodName); }
        public void StopAllCoroutines() { EngineLoop.StopRoutines(this, null); }
    }

    // Finds and calls script messages by name, as Unity does; exceptions are logged, not thrown.
    internal static class Messages
    {
        internal class Set { public MethodInfo Awake, OnEnable, Start, Update, LateUpdate, FixedUpdate, OnDisable, OnDestroy; }
        static readonly Dictionary<Type, Set> s_Sets = new Dictionary<Type, Set>();
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Set For(Type t)
        {
            Set s;
            if (!s_Sets.TryGetValue(t, out s))
            {
                s = new Set
                {
                    Awake = Find(t, "Awake", null, true), OnEnable = Find(t, "OnEnable", null, true), Start = Find(t, "Start", null, true),
                    Update = Find(t, "Update", null, true), LateUpdate = Find(t, "LateUpdate", null, true), FixedUpdate = Find(t, "FixedUpdate", null, true),
                    OnDisable = Find(t, "OnDisable", null, true), OnDestroy = Find(t, "OnDestroy", null, true),
                };
                s_Sets[t] = s;
            }
            return s;
        }

        // The most derived method of that name taking no argument, or one argument that fits the value.
        static readonly Dictionary<(Type, string, Type, bool), MethodInfo> s_Found = new Dictionary<(Type, string, Type, bool), MethodInfo>();
        internal static MethodInfo Find(Type t, string name, object value, bool noArgs = false)
        {
            var key = (t, name, value == null ? null : value.GetType(), noArgs);
            MethodInfo m;
            if (!s_Found.TryGetValue(key, out m)) s_Found[key] = m = Search(t, name, value, noArgs);
            return m;
        }
        static MethodInfo Search(Type t, string name, object value, bool noArgs)
        {
            for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo one = null;
                foreach (MethodInfo m in t.GetMethods(Flags))
                {
                    if (m.Name != name || m.IsGenericMethod) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0) return m;
                    if (!noArgs && ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) one = m;
                }
                if (one != null) return one;
            }
            return null;
        }

        internal static object Call(object target, MethodInfo m, object[] args)
        {
            if (m == null) return null;
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return null;
        }
    }
}
