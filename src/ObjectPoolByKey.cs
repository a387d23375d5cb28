/*
 * Keeps spare objects in per-key lists, where each object stores its own key through ICacheObject.
 * CreateObject takes the first non-null spare for a key, or builds one through fnCreateItem or the
 * parameterless constructor and tags it with the key. RecoverObject files an object back under the
 * key it carries. ClearPool hands every spare to fnClearTitem, or disposes it, and then drops all
 * keys.
 */
using System.Collections.Generic;
using UnityEngine;
using System;


public class ObjectPoolByKey<T> where T : class, ICacheObject
{
    public delegate T DelegateCreateItem(object key);
    private Dictionary<object, List<T>> dicCache;
    public DelegateCreateItem fnCreateItem;

    public delegate void DelegateClearItem(T item);
    public DelegateClearItem fnClearTitem;

    /// <summary>
    /// Counts the keys that have a list, not the number of spare objects.
    /// </summary>
    public int Count
    {
        get
        {
            return dicCache.Count;
        }
    }

    public int maxCacheCount = int.MaxValue;

    public ObjectPoolByKey()
    {
        dicCache = new Dictionary<object, List<T>>();
    }

    public T CreateObject(object key)
    {
        List<T> queue = null;
        if (dicCache.TryGetValue(key, out queue))
        {
            while (queue.Count > 0)
            {
                // Null entries are removed and skipped along the way; if only nulls remain, a new
                // object is created.
                T tempT = queue[0];
                queue.RemoveAt(0);
                if (tempT != null)
                {
                    return tempT;
                }
            }
            return Create(key);
        }
        else
        {
            return Create(key);
        }

    }

    protected virtual T Create(object key)
    {
        ICacheObject tempSrc = null;
        if (fnCreateItem != null)
        {
            // Whatever fnCreateItem returns is tagged with the key; a null result is returned as
            // null.
            tempSrc = (ICacheObject)fnCreateItem(key);
        }
        else
        {
            tempSrc = Activator.CreateInstance(typeof(T)) as ICacheObject;
        }
        if (tempSrc != null)
        {
            tempSrc.SetCacheKey(key);
        }
        return (T)tempSrc;
    }

    public bool RecoverObject(T item)
    {
        // The key comes from the object itself, so an object created outside this pool must have
        // SetCacheKey called before it is recovered.
        ICacheObject tempSrc = (ICacheObject)item;
        if (item == null)
        {
            return false;
        }
        object key = tempSrc.GetCacheKey();
        List<T> queue = null;
        if (!dicCache.TryGetValue(key, out queue))
        {
            queue = new List<T>();
            dicCache[key] = queue;
        }
        // An object already in its list is not added twice, but the call still returns true.
        if (!queue.Contains(item))
        {
            if (queue.Count >= maxCacheCount)//超出缓存限制
            {
                return false;
            }
            queue.Add(item);
        }
        return true;
    }

    public void Dispose()
    {
        ClearPool();
    }
    /// 销毁指定的资源
    public void ClearPool()
    {
        //清空缓存预设
        foreach (var itemData in dicCache)
        {
            var queue = itemData.Value;
            while (queue.Count > 0)
            {
                T tempitem = queue[0];
                queue.RemoveAt(0);
                if (fnClearTitem != null)
                {
                    fnClearTitem(tempitem);
                }
                else if (tempitem is IDisposable)
                {
                    (tempitem as IDisposable).Dispose();
                }
            }
        }
        dicCache.Clear();
    }
}
