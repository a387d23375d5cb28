/*
 * Keeps one FIFO queue of spare objects per runtime type. CreateObject takes an object from that
 * type's queue or builds a new instance through the parameterless constructor, and RecoverObject
 * puts an object back under its exact runtime type. ClearAllPool and ClearPool empty the queues,
 * optionally passing each object to a callback.
 */
using System.Collections.Generic;
using UnityEngine;


public class GeneralObjectPool
{
    Dictionary<System.Type, Queue<object>> maps = new Dictionary<System.Type, Queue<object>>();

    public object CreateObject(System.Type type)
    {
        Queue<object> queue = GetCache(type);
        if (queue.Count > 0)
        {
            return queue.Dequeue();
        }
        // Needs a parameterless constructor; Activator throws for types that lack one.
        return System.Activator.CreateInstance(type);
    }

    public T CreateObject<T>()
    {
        return (T)CreateObject(typeof(T));
    }

    Queue<object> GetCache(System.Type type)
    {
        Queue<object> queue = null;
        if (!maps.TryGetValue(type, out queue))
        {
            queue = new Queue<object>();
            maps[type] = queue;
        }
        return queue;
    }

    public void RecoverObject(object obj)
    {
        // The key is the object's own type, so a derived object returned here is only handed out
        // again for that derived type, not for its base type.
        System.Type type = obj.GetType();
        Queue<object> queue = GetCache(type);
        queue.Enqueue(obj);
    }

    public void ClearAllPool(System.Action<object> callback = null)
    {
        foreach (var keyData in maps)
        {
            while (keyData.Value.Count > 0)
            {
                var obj = keyData.Value.Dequeue();
                if (callback != null)
                {
                    callback(obj);
                }
            }
        }
        // Without a callback, the objects are simply dropped, with no Dispose or Destroy, unlike
        // ClearPool.
        maps.Clear();
    }

    public void ClearPool(System.Type type, System.Action<object> callback = null)
    {
        Queue<object> queue = null;
        if (maps.TryGetValue(type, out queue))
        {
            // Without a callback, an IDisposable is disposed; otherwise a Component has its
            // GameObject destroyed, and any other Unity object is destroyed. The emptied queue
            // stays in maps.
            while (queue.Count > 0)
            {
                var obj = queue.Dequeue();
                if (callback != null)
                {
                    callback(obj);
                }
                else if (obj is System.IDisposable)
                {
                    (obj as System.IDisposable).Dispose();
                }
                else if (obj is Component)
                {
                    GameObject.Destroy((obj as Component).gameObject);
                }
                else if (obj is Object)
                {
                    GameObject.Destroy(obj as Object);
                }
            }
        }
    }
}
