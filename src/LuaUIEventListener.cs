/*
 * Routes NGUI input events on a GameObject to script functions. GetListener makes sure each object
 * carries one LuaUIEventListener. Each AddEvent method wraps a LuaFunction in a closure of the
 * matching NGUI delegate type and chains it onto that listener, so several handlers for one event
 * all fire in order of registration. When the object is destroyed, the listener runs an optional
 * script destroy callback, drops every delegate and disposes the script functions it recorded.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class LuaUIEventListener : UIEventListener
{
    /// <summary>
    /// Script functions owned by this listener and disposed in OnDestroy; only
    /// AddEvent_EventDelegate records into it.
    /// </summary>
    public List<LuaFunction> listFunctions;
    /// <summary>
    /// Optional script callback, run once when the object is destroyed and then disposed by this
    /// listener.
    /// </summary>
    public LuaFunction fnDestroy;

    private void OnDestroy()
    {
        // The callback runs before the delegates are cleared, so the handlers are still attached
        // at that moment.
        if (fnDestroy != null)
        {
            fnDestroy.Call();
            fnDestroy.Dispose();
        }
        // Clearing every delegate releases the closures, which hold the script functions they
        // call.
        fnDestroy = null;
        onSubmit = null;
        onClick = null;
        onDoubleClick = null;
        onHover = null;
        onPress = null;
        onSelect = null;
        onScroll = null;
        onDragStart = null;
        onDrag = null;
        onDragOver = null;
        onDragOut = null;
        onDragEnd = null;
        onDrop = null;
        onKey = null;
        onTooltip = null;
        m_soundUrl = null;
        ClearLuaFunctions();
    }

    private void ClearLuaFunctions()
    {
        if (listFunctions == null)
        {
            return;
        }
        for (int i = 0; i < listFunctions.Count; i++)
        {
            listFunctions[i].Dispose();
        }
        // Setting the list to null lets a later AddLuaFunction start a fresh list.
        listFunctions = null;
    }

    private void AddLuaFunction(LuaFunction funs)
    {
        if (listFunctions == null)
        {
            listFunctions = new List<LuaFunction>();
        }
        listFunctions.Add(funs);
    }

    public static void AddEvent_EventDelegate(MonoBehaviour behaviour, List<EventDelegate> eventList, LuaFunction function)
    {
        AddEvent_EventDelegate(behaviour.gameObject, eventList, function);
    }

    public static void AddEvent_EventDelegate(MonoBehaviour behaviour, List<EventDelegate> eventList, LuaFunction function, bool oneShot)
    {
        AddEvent_EventDelegate(behaviour.gameObject, eventList, function, oneShot);
    }

    public static void AddEvent_EventDelegate(GameObject obj, List<EventDelegate> eventList, LuaFunction function)
    {
        AddEvent_EventDelegate(obj, eventList, function, false);
    }

    public static void AddEvent_EventDelegate(GameObject obj, List<EventDelegate> eventList, LuaFunction function, bool oneShot)
    {
        // The function is recorded so that OnDestroy disposes it with the listener, even though
        // the callback itself lives in the caller's eventList.
        GetListener(obj).AddLuaFunction(function);
        EventDelegate.Callback callback = () =>
        {
            function.Call();
        };
        // With oneShot true, NGUI's EventDelegate.Add drops the delegate after its first run.
        EventDelegate.Add(eventList, callback, oneShot);
    }

    public static void AddEvent_OnSubmit(GameObject go, LuaFunction function)
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            function.Call<GameObject>(source);
        };
        GetListener(go).onSubmit += handler;
    }

    /// <summary>
    /// Besides calling the script, each click sends GUIDE_MODULE_CHECK_IS_CLICK with the name of go
    /// captured at registration, not the name of the source. soundUrl is written on every call, so
    /// the last registration sets the click sound, and the default empty string replaces an earlier
    /// one.
    /// </summary>
    public static void AddEvent_OnClick(GameObject go, LuaFunction function, string soundUrl = "")
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            LuaFacade.SendNotification("GUIDE_MODULE_CHECK_IS_CLICK", go.name);
            function.Call<GameObject>(source);
        };
        // NGUI delivers clicks through a raycast against colliders, so a BoxCollider is added when
        // the object has none; an existing collider is left as it is.
        if (go.GetComponent<BoxCollider>() == null)
        {
            go.AddComponent<BoxCollider>();
        }
        GetListener(go).onClick += handler;
        GetListener(go).m_soundUrl = soundUrl;
    }

    /// <summary>
    /// Replaces every earlier click handler instead of adding to them, and sends no guide
    /// notification.
    /// </summary>
    public static void SetEvent_OnClick(GameObject go, LuaFunction function, string soundUrl = "")
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            function.Call<GameObject>(source);
        };
        if (go.GetComponent<BoxCollider>() == null)
        {
            go.AddComponent<BoxCollider>();
        }
        GetListener(go).onClick = handler;
        GetListener(go).m_soundUrl = soundUrl;
    }

    public static void AddEvent_OnDoubleClick(GameObject go, LuaFunction function)
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            function.Call<GameObject>(source);
        };
        GetListener(go).onDoubleClick += handler;
    }

    public static void AddEvent_OnHover(GameObject go, LuaFunction function)
    {
        UIEventListener.BoolDelegate handler = (GameObject source, bool state) =>
        {
            function.Call<GameObject, bool>(source, state);
        };
        GetListener(go).onHover += handler;
    }

    public static void AddEvent_OnPress(GameObject go, LuaFunction function)
    {
        UIEventListener.BoolDelegate handler = (GameObject source, bool state) =>
        {
            function.Call<GameObject, bool>(source, state);
        };
        GetListener(go).onPress += handler;
    }

    public static void AddEvent_OnSelect(GameObject go, LuaFunction function)
    {
        UIEventListener.BoolDelegate handler = (GameObject source, bool state) =>
        {
            function.Call<GameObject, bool>(source, state);
        };
        GetListener(go).onSelect += handler;
    }

    public static void AddEvent_OnScroll(GameObject go, LuaFunction function)
    {
        UIEventListener.FloatDelegate handler = (GameObject source, float delta) =>
        {
            function.Call<GameObject, float>(source, delta);
        };
        GetListener(go).onScroll += handler;
    }

    public static void AddEvent_OnDragStart(GameObject go, LuaFunction function)
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            function.Call<GameObject>(source);
        };
        GetListener(go).onDragStart += handler;
    }

    public static void AddEvent_OnDrag(GameObject go, LuaFunction function)
    {
        UIEventListener.VectorDelegate handler = (GameObject source, Vector2 delta) =>
        {
            function.Call<GameObject, Vector2>(source, delta);
        };
        GetListener(go).onDrag += handler;
    }

    public static void AddEvent_OnDragOver(GameObject go, LuaFunction function)
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            function.Call<GameObject>(source);
        };
        GetListener(go).onDragOver += handler;
    }

    public static void AddEvent_OnDragOut(GameObject go, LuaFunction function)
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            function.Call<GameObject>(source);
        };
        GetListener(go).onDragOut += handler;
    }

    public static void AddEvent_OnDragEnd(GameObject go, LuaFunction function)
    {
        UIEventListener.VoidDelegate handler = (GameObject source) =>
        {
            function.Call<GameObject>(source);
        };
        GetListener(go).onDragEnd += handler;
    }

    public static void AddEvent_OnDrop(GameObject go, LuaFunction function)
    {
        UIEventListener.ObjectDelegate handler = (GameObject source, GameObject obj) =>
        {
            function.Call<GameObject, GameObject>(source, obj);
        };
        GetListener(go).onDrop += handler;
    }

    public static void AddEvent_OnKey(GameObject go, LuaFunction function)
    {
        UIEventListener.KeyCodeDelegate handler = (GameObject source, KeyCode key) =>
        {
            function.Call<GameObject, KeyCode>(source, key);
        };
        GetListener(go).onKey += handler;
    }

    public static void AddEvent_OnTooltip(GameObject go, LuaFunction function)
    {
        UIEventListener.BoolDelegate handler = (GameObject source, bool state) =>
        {
            function.Call<GameObject, bool>(source, state);
        };
        GetListener(go).onTooltip += handler;
    }

    /// <summary>
    /// Get-or-add, so repeated calls on one object share a single listener and its handler chains.
    /// </summary>
    public static LuaUIEventListener GetListener(GameObject go)
    {
        LuaUIEventListener listener = go.GetComponent<LuaUIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<LuaUIEventListener>();
        }
        return listener;
    }
}
