/*
 * Keeps a table of obstacle ClientThingCharacter objects, keyed by int id, under a lazily created
 * MirrorObstacle root. Main-task notifications drive it: task receive routes the task id to
 * AppearTaskObstacle, and task submit routes it to DestroyNoUsedObstacleOnTaskFinish, both after
 * unboxing the body as a double. Clear resets the table when the part is cleared.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.AI;
using System;
using PureMVC;
using ConfigData;
using UnityEngine;

/// <summary>
/// 阻挡：经验副本出生点箱子
/// </summary>
public class MirrorCopyObstacleLogic : SceneLogicPart
{
    private GameObject m_goThingsNode;

    /// <summary>
    /// Created on first access and kept afterwards; if Unity destroys the object, the overloaded
    /// null check makes the next access create a new one.
    /// </summary>
    private GameObject GoThingsNode
    {
        get
        {
            if (m_goThingsNode == null)
            {
                m_goThingsNode = new GameObject("MirrorObstacle");
            }

            return m_goThingsNode;
        }
    }

    private Dictionary<int, ClientThingCharacter> m_dicObstacle = new Dictionary<int, ClientThingCharacter>();

    public override void EnterScene()
    {
        base.EnterScene();
    }

    public override void Clear()
    {
        base.Clear();
        
        Queue<int> tempIdsRemoveQueue = new Queue<int>();
        foreach (var kv in m_dicObstacle)
        {
            tempIdsRemoveQueue.Enqueue(kv.Key);
        }

        while (tempIdsRemoveQueue.Count > 0)
        {
            var tmpId = tempIdsRemoveQueue.Dequeue();
            if (m_dicObstacle.TryGetValue(tmpId, out var npc))
            {
                npc.OnRemoveFromScene();
            }
        }
        // After this the table is empty, so later task events find no obstacles.
        m_dicObstacle.Clear();
    }
    /// <summary>
    /// 主城阻挡 刷新：接取任务，需要对应阻挡
    /// </summary>
    /// <param name="body"></param>
    public void Handle_TASK_MODULE_NEW_MAIN_TASK_RECEIVE(object body)
    {
        // The body arrives boxed as a double, so it is unboxed to double before the int cast;
        // casting the object straight to int would throw InvalidCastException.
        AppearTaskObstacle((int)(double)body);
    }
    /// <summary>
    /// 主城阻挡 刷新重置：任务完成，清除未使用的阻挡
    /// </summary>
    /// <param name="body"></param>
    public void Handle_TASK_MODULE_MAIN_TASK_SUBMIT(object body)
    {
        DestroyNoUsedObstacleOnTaskFinish((int)(double)body);
    }

    /// <summary>
    /// 刷新：领取任务时出现对应阻挡
    /// </summary>
    /// <param name="taskId"></param>
    private void AppearTaskObstacle(int taskId)
    {
  
    }

    /// <summary>
    /// 任务完成刷新重置：清除未使用的阻挡
    /// </summary>
    private void DestroyNoUsedObstacleOnTaskFinish(int taskId)
    {
        // Keys are copied out first because removing entries from a Dictionary while enumerating
        // it throws InvalidOperationException.
        Queue<int> tempIdsRemoveQueue = new Queue<int>();
        foreach (var kv in m_dicObstacle)
        {
            var key = kv.Key;
            tempIdsRemoveQueue.Enqueue(key);
        }

        while (tempIdsRemoveQueue.Count > 0)
        {
            var tmpId = tempIdsRemoveQueue.Dequeue();
            if (m_dicObstacle.TryGetValue(tmpId, out var npc))
            {
                npc.OnRemoveFromScene();
            }

            // Removal runs whether or not the lookup succeeded, and every key in the table was
            // queued, so all obstacles go whatever taskId is passed.
            m_dicObstacle.Remove(tmpId);
        }
    }
}
