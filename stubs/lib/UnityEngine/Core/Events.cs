// Stand-in for Unity's UnityEngine.Events: UnityAction delegates and UnityEvent with the listeners set in the inspector.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    // A listener set in the inspector: the method of the target object that the event calls.
    [Serializable]
    public class PersistentCall
    {
        public Object target;
        public string methodName;
    }

    [Serializable]
    public class UnityEvent
    {
        public List<PersistentCall> calls = new List<PersistentCall>();
        // Calls each listener whose target is still alive, in order.
        public void Invoke() { foreach (PersistentCall c in calls.ToArray()) if (c.target != null) c.target.GetType().GetMethod(c.methodName).Invoke(c.target, null); }
    }
}
