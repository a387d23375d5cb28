/*
 * Keeps a map from event-type string to an ordered list of callbacks. AddEventListener and
 * RemoveEventListener edit one list, and DispatcherEvent calls every callback registered for the
 * event's type in the order they were added. The string overload packs type and data into a
 * UEventData, with this dispatcher as the source, before dispatching. Each instance keeps its own
 * map, and Clear drops every type at once.
 */
using System.Collections.Generic;
public class UEventDispatcher
{
    /// <summary>
    /// Reused snapshot of the list being dispatched, so a callback that adds or removes listeners
    /// does not change the loop already running.
    /// </summary>
    private List<EventCallBack> helpList;
    private bool isLock;
    private Dictionary<string, List<EventCallBack>> dic;

    public UEventDispatcher()
    {
        dic = new Dictionary<string, List<EventCallBack>>();
        helpList = new List<UEventDispatcher.EventCallBack>();
    }
    /// <summary>
    /// 清空所有事件
    /// </summary>
    public void Clear()
    {
        dic.Clear();
    }

    private List<EventCallBack> GetCallBackList(string type, bool orCreate = true)
    {
        List<EventCallBack> list = null;
        // With orCreate false, a missing type returns null and leaves the map unchanged, so
        // lookups and removals never add empty entries.
        if (dic.TryGetValue(type, out list) == false && orCreate == true)
        {
            list = new List<EventCallBack>();
            dic[type] = list;
        }
        return list;
    }

    public bool RemoveEventListener(string type, EventCallBack callBack)
    {
        List<EventCallBack> list = GetCallBackList(type, false);
        if (list == null)
            return false;

        return list.Remove(callBack);
    }

    /// <summary>
    /// 是否监听了某事件
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public bool HasEventListener(string type)
    {
        List<EventCallBack> list = null;
        dic.TryGetValue(type, out list);
        if (list != null && list.Count > 0)
        {
            return true;
        }
        return false;
    }

    public void AddEventListener(string type, EventCallBack callBack)
    {
        List<EventCallBack> list = GetCallBackList(type);
        // A delegate already in the list is skipped, so adding it twice still gives one call per
        // dispatch.
        if (list.IndexOf(callBack) == -1)
        {
            list.Add(callBack);
        }
    }

    public void DispatcherEvent(string eventType, object data)
    {
        // eventSource is set to this dispatcher, so listeners can tell which instance raised the
        // event.
        UEventData eventData = default(UEventData);
        eventData.eventType = eventType;
        eventData.data = data;
        eventData.eventSource = this;
        DispatcherEvent(eventData);
    }

    /// <summary>
    /// An event that carries no data.
    /// </summary>
    public void DispatcherEvent(string eventType)
    {
        DispatcherEvent(eventType, null);
    }

    public void DispatcherEvent(UEventData eventData)
    {
        List<EventCallBack> list = GetCallBackList(eventData.eventType, false);
        if (list == null)
            return;
        bool nested = isLock;
        List<EventCallBack> snapshot = nested ? new List<EventCallBack>() : helpList;
        snapshot.Clear();
        snapshot.AddRange(list);
        isLock = true;
        try
        {
            for (int i = 0; i < snapshot.Count; ++i)
            {
                snapshot[i].Invoke(eventData);
            }
        }
        finally
        {
            isLock = nested;
            snapshot.Clear();
        }
    }


    public delegate void EventCallBack(UEventData eventData);
}
