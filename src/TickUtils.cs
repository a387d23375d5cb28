/*
 * Runs timers from Update. SetTimeOut and SetInterval store a pooled TickUtils_Item holding a
 * callback and a delay, and return its numeric id. Each frame, every item's remaining time is
 * reduced, and the callback fires when it reaches zero. One-shot items are then cleared and
 * returned to the pool, while looping items restart from delayTime. isLock marks the update pass,
 * so ClearForId called from a callback only flags the item and leaves its removal to the loop.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class TickUtils : MonoBehaviour
{
    float lastTime = 0;
    ObjectPoolUtil<TickUtils_Item> objPools;

    List<TickUtils_Item> itemList;
    /// <summary>
    /// Ids start at 11, because CreateItem increments maxID before using it.
    /// </summary>
    UInt32 maxID = 10;

    bool isLock;

    private void Awake()
    {
        Reset();
    }

    private void OnDestroy()
    {
        objPools.Dispose();
        itemList.Clear();
    }

    private void Update()
    {
        // Dividing by timeScale undoes slow motion, e.g. deltaTime 0.01 at timeScale 0.5 gives
        // 0.02.
        float deltaTime = Time.timeScale > 0 ? Time.deltaTime / Time.timeScale : Time.unscaledDeltaTime;
        float deltaTime1 = Time.deltaTime;
        // len is read before the loop, so items added by a callback during this pass wait until
        // the next frame.
        int len = itemList.Count;
        isLock = true;
        for (int i = 0; i < len; i++)
        {
            var item = itemList[i];
            if (item.markDelete)
            {
                item.Clear();
                objPools.RecoverObject(item);
                // Decrementing i and len keeps the index on the item that slid into the removed
                // slot.
                itemList.RemoveAt(i--);
                len--;
                continue;
            }
            // Items with useScale use the scaled deltaTime; the rest use the unscaled step.
            var delta = item.useScale ? deltaTime1 : deltaTime;
            lastTime = UnityEngine.Time.realtimeSinceStartup;
            // Frame timers count down by one per frame, so time 3 fires on the third update.
            if (item.useFrame)
            {
                item.curTime = item.curTime - 1;
            }
            else
            {
                item.curTime = item.curTime - delta;
            }
            // An item fires at most once per frame; when a loop restarts from delayTime, any time
            // left over below zero is discarded.
            if (item.curTime <= 0)
            {
                item.fn(item.paramData);
                if (item.isLoops)
                {
                    item.curTime = item.delayTime;
                }
                else
                {
                    item.Clear();
                    objPools.RecoverObject(item);
                    itemList.RemoveAt(i--);
                    len--;
                }
            }
        }
        isLock = false;
    }

    void Reset()
    {
        objPools = new ObjectPoolUtil<TickUtils_Item>();
        itemList = new List<TickUtils_Item>();
        lastTime = UnityEngine.Time.realtimeSinceStartup;
    }

    public void ClearForId(UInt32 id)
    {
        for (int c = itemList.Count, i = 0; i < c; i++)
        {
            if (itemList[i].Id == id)
            {
                // During Update, the item is only flagged; the loop recycles it when it reaches
                // it, which may be the next frame.
                if (isLock)
                {
                    itemList[i].markDelete = true;
                    return;
                }
                itemList.RemoveAt(i);
                break;
            }
        }
    }

    protected UInt32 CreateItem(float time, System.Action<object> fn, object paramData, bool useScale, bool useFrame, bool isLoops)
    {
        var tempItem = objPools.CreateObject();
        tempItem.fn = fn;
        tempItem.paramData = paramData;
        tempItem.useFrame = useFrame;
        tempItem.isLoops = isLoops;
        tempItem.delayTime = time;
        tempItem.curTime = time;
        tempItem.useScale = useScale;
        tempItem.Id = ++maxID;
        itemList.Add(tempItem);
        return maxID;
    }

    //(time:number,fn:function,paramData:obj)
    public UInt32 SetTimeOut(float time, System.Action<object> fn, object paramData = null)
    {
        return this.SetTimeOut(time, fn, paramData, false, false);
    }

    public UInt32 SetInterval(float time, System.Action<object> fn, object paramData = null)
    {
        return this.SetInterval(time, fn, paramData, false, false);
    }

    public UInt32 SetTimeOut(float time, System.Action<object> fn, object paramData, bool useScale, bool useFrame)
    {
        return this.CreateItem(time, fn, paramData, useScale, useFrame, false);
    }

    public UInt32 SetInterval(float time, System.Action<object> fn, object paramData, bool useScale, bool useFrame)
    {
        return this.CreateItem(time, fn, paramData, useScale, useFrame, true);
    }
}

public class TickUtils_Item
{
    public float delayTime;
    public System.Action<object> fn;
    public object paramData;
    public bool isLoops; //是否循环
    public float curTime;   //剩余时间
    public bool useFrame;
    public UInt32 Id;
    public bool markDelete;
    public bool useScale;

    public void Clear()
    {
        fn = null;
        paramData = null;
        markDelete = false;
    }
}
