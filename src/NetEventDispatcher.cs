/*
 * Maps 16-bit message types to lists of callbacks and calls every listener registered for a type
 * when that type is dispatched. A type's list is created on its first AddEventListener and kept
 * even after it empties, so HasEventListener checks the count rather than whether the key exists.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System;


// 消息分发 
public class NetEventDispatcher
{
    private Dictionary<UInt16, List<EventCallBack>> dic;
    List<EventCallBack> helpList;
    bool isLock;
    // 事件回调
    public delegate void EventCallBack(NetEventData eventData);

    private NetEventData eventData;

    public NetEventDispatcher()
    {
        dic = new Dictionary<UInt16, List<EventCallBack>>();
        helpList = new List<EventCallBack>();
    }

    public void Clear()
    {
        dic.Clear();
    }

    /// <summary>
    /// With orCreate false, a missing type returns null instead of adding an empty list; the
    /// removal and dispatch paths rely on this.
    /// </summary>
    List<EventCallBack> GetCallBackList(UInt16 type, bool orCreate = true)
    {
        List<EventCallBack> callbackList = null;
        if (!dic.TryGetValue(type, out callbackList) && orCreate)
        {
            callbackList = new List<EventCallBack>();
            dic[type] = callbackList;
        }
        return callbackList;
    }

    public bool RemoveEventListener(UInt16 type, EventCallBack callBack)
    {
        List<EventCallBack> readList = GetCallBackList(type, false);
        return readList != null && readList.Remove(callBack);
    }

    public bool HasEventListener(UInt16 type)
    {
        List<EventCallBack> readList = null;
        dic.TryGetValue(type, out readList);
        if (readList != null && readList.Count > 0)
        {
            return true;
        }
        return false;
    }

    // 添加事件监听
    public void AddEventListener(UInt16 type, EventCallBack callBack)
    {
        List<EventCallBack> callbackList = GetCallBackList(type);
        // A callback already in the list is not added again, so each delegate runs at most once
        // per dispatch.
        if (callbackList.IndexOf(callBack) == -1)
        {
            callbackList.Add(callBack);
        }
    }

    // 触发事件
    public void DispatcherEvent(UInt16 eventType, object data)
    {
        // Fills the shared eventData field instead of building new event data on each call.
        eventData.eventType = eventType;
        eventData.data = data;
        eventData.eventSource = this;
        DispatcherEvent(eventData);
    }

    // 触发事件
    public void DispatcherEvent(NetEventData eventData)
    {
        List<EventCallBack> callbackList = GetCallBackList(eventData.eventType, false);
        if (callbackList == null) return;
        // Listeners are copied into helpList first, so a callback can add or remove listeners
        // without disturbing this loop; such changes take effect on the next dispatch.
        List<EventCallBack> helpList = new List<EventCallBack>(callbackList);
        for (int i = 0; i < helpList.Count; i++)
        {
            helpList[i](eventData);
        }
        helpList.Clear();
    }
}
