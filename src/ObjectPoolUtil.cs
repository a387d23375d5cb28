/*
 * Pools objects of one type in a FIFO queue. CreateObject reuses the oldest spare or builds a new
 * object through fnCreateItem or the parameterless constructor. RecoverObject queues an object
 * unless maxCacheCount spares are already held, and Clear destroys every spare.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// 游戏对象池工具
/// 管理游戏中需要循环使用的资源对象，避免每次动态创建降低游戏运行时的GC，节约运行时间。
/// </summary>
public class ObjectPoolUtil<T> where T : class
{
    public delegate T DelegateCreateItem();
    public DelegateCreateItem fnCreateItem;

    public delegate void DelegateClearItem(T item);
    public DelegateClearItem fnClearItem;

    public Queue<T> list = new Queue<T>();

    public int maxCacheCount = int.MaxValue;

    public int Count
    {
        get
        {
            return list.Count;
        }
    }
    //尝试获取资源对象
    public T CreateObject()
    {
        //尝试获取资源对象
        if (list.Count > 0)
        {
            return list.Dequeue();
        }
        else
        {
            if (fnCreateItem != null)
            {
                return fnCreateItem();
            }
            else
            {
                return (T)Activator.CreateInstance(typeof(T));
            }
        }
    }

    //回收资源对象到队列中
    public bool RecoverObject(T item)
    {
        // With maxCacheCount 2 and two spares queued, a third recovery returns false and the
        // caller keeps the item.
        if (list.Count >= maxCacheCount)//超出缓存限制
        {
            return false;
        }
        list.Enqueue(item);
        return true;
    }

    public void Dispose()
    {
        Clear();
    }

    /// 销毁指定的资源
    public void Clear()
    {
        //清空缓存预设
        while (list.Count > 0)
        {
            T item = list.Dequeue();

            // Precedence is fnClearItem, then Dispose, then destroying the owning GameObject of a
            // Component, then Destroy for any other Unity object; anything else is just dropped.
            if (fnClearItem != null)
            {
                fnClearItem(item);
            }
            else if (item is IDisposable)
            {
                (item as IDisposable).Dispose();
            }
            else if (item is Component)
            {
                GameObject.Destroy((item as Component).gameObject);
            }
            else if (item is UnityEngine.Object)
            {
                GameObject.Destroy(item as UnityEngine.Object);
            }
        }
    }
}
