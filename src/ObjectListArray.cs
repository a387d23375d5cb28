/*
 * Holds items in a singly linked list used as a stack: AddData pushes at the head and PopData
 * takes the head, so the newest item comes out first. Removed nodes are not freed but pushed onto
 * a second chain, cachHeadData, which GetFormCache reuses before allocating a new node. Remove and
 * Get find an item by key through the removeDeleget predicate; when it is unset, both return null.
 */
using UnityEngine;

public class ObjectListArray<T, T1> where T : class
{
    /// <summary>
    /// nextData links to the next node in whichever chain the node is in, either the in-use list or
    /// the spare list.
    /// </summary>
    private class ObjectListItem<T2> where T2 : class
    {
        public T2 data;
        public ObjectListItem<T2> nextData;
    }

    /// <summary>
    /// headData is the newest in-use node; cachHeadData is the top of the spare nodes.
    /// </summary>
    private ObjectListItem<T> headData;
    private ObjectListItem<T> cachHeadData;

    public RemoveObjectListItem removeDeleget;
    /// <summary>
    /// Returns true when the item matches the key; the search uses the first match from the head.
    /// </summary>
    public delegate bool RemoveObjectListItem(T item, T1 key);

    public ObjectListArray()
    {

    }


    /// <summary>
    /// 非业务 调试用 --切面代码 正式环境可以注释掉
    /// 缓存队列长度 计算
    /// 这个数据过大，做dump数据清理时用的写
    /// </summary>
    public int GetCacheLenghtForTest()
    {
        // Walks the whole spare chain, so the cost grows with the number of cached nodes.
        int reto = 0;
        ObjectListItem<T> tempVar = cachHeadData;
        while (tempVar != null)
        {
            tempVar = tempVar.nextData;
            reto++;
        }
        return reto;
    }
    /// <summary>
    /// 非业务
    /// 使用队列长度
    /// </summary>
    public int GetUseLenghtForTest()
    {
        int reto = 0;
        ObjectListItem<T> tempVar = headData;
        while (tempVar != null)
        {
            tempVar = tempVar.nextData;
            reto++;
        }
        return reto;
    }

    /// <summary>
    /// 回收到缓存
    /// </summary>
    private void RemoveToCache(ObjectListItem<T> item)
    {
        // Pushes the node onto the spare chain; the caller must already have unlinked it from the
        // in-use list.
        item.nextData = cachHeadData;
        cachHeadData = item;
    }

    /// <summary>
    /// 获取缓存
    /// </summary>
    private ObjectListItem<T> GetFormCache()
    {
        ObjectListItem<T> retItem = null;
        if (cachHeadData != null)
        {
            retItem = cachHeadData;
            cachHeadData = cachHeadData.nextData;
        }
        // A new node is allocated only when the spare chain is empty.
        if (retItem == null)
            retItem = new ObjectListItem<T>();
        return retItem;
    }
    public void AddData(T data)
    {
        ObjectListItem<T> tempItem = GetFormCache();
        tempItem.data = data;

        // Both branches end the same way, because headData is null in the first one: the new node
        // becomes the head.
        if (headData == null)
        {
            headData = tempItem;
            headData.nextData = null;
        }
        else
        {
            tempItem.nextData = headData;
            headData = tempItem;
        }
    }

    public T PopData()
    {
        if (headData == null)
            return null;
        // Takes the head node and advances headData to the next node, or to null when it was the
        // last, then returns the node's data.
        ObjectListItem<T> tempItem = headData;
        if (headData.nextData != null)
        {
            headData = headData.nextData;
        }
        else
        {
            headData = null;
        }
        RemoveToCache(tempItem);
        tempItem.nextData = null;
        return tempItem.data;
    }
    public bool hasListItem
    {
        get { return headData != null; }
    }

    public void ClearAll()
    {
        // Moves every in-use node to the spare chain one at a time, saving nextData first because
        // RemoveToCache overwrites it. The data references stay in the cached nodes.
        while (headData != null)
        {
            ObjectListItem<T> tempItem = headData.nextData;
            RemoveToCache(headData);
            headData = tempItem;
        }
    }

    public T Remove(T1 key)
    {
        ObjectListItem<T> ret = null;
        if (removeDeleget != null && headData != null)
        {
            // temp1 trails tempItem by one node and equals it at the head, so a match at the head
            // moves headData instead of relinking. Example: with C->B->A and a match on B, temp1
            // is C, and C.nextData becomes A.
            ObjectListItem<T> tempItem = headData;
            ObjectListItem<T> temp1 = headData;
            while (tempItem != null)
            {
                if (removeDeleget(tempItem.data, key))
                {
                    ret = tempItem;
                    if (temp1 == tempItem)
                    {
                        headData = tempItem.nextData;
                    }
                    else
                    {
                        temp1.nextData = tempItem.nextData;
                    }
                    break;
                }
                temp1 = tempItem;
                tempItem = tempItem.nextData;
            }
        }
        if(ret != null)
        {
            RemoveToCache(ret);
            return ret.data;
        }
        return null;
    }
    /// <summary>
    /// Same search as Remove, but the list is left unchanged.
    /// </summary>
    public T Get(T1 key)
    {
        ObjectListItem<T> ret = null;
        if (removeDeleget != null && headData != null)
        {
            ObjectListItem<T> tempItem = headData;
            while (tempItem != null)
            {
                if (removeDeleget(tempItem.data, key))
                {
                    ret = tempItem;
                    break;
                }
                tempItem = tempItem.nextData;
            }
        }
        if(ret != null)
        {
            return ret.data;
        }
        return null;
    }
}
