/*
 * Forwards Unity trigger callbacks on its GameObject to assignable delegates, so other code can
 * react to contacts without writing its own MonoBehaviour.
 */
using System;
using UnityEngine;

/// <summary>
/// 碰撞器观察器
/// </summary>
public class TColliderWatch : MonoBehaviour
{
    public Action<Collider> eventTriggerEnter;
    public Action<Collider> eventTriggerExit;
    public Action<Collider> eventTriggerStay;

    #region MonoBeaviour回调
    void Awake()
    {
        Collider collider = GetComponent<Collider>();
        if (null != collider)
        {
            // Trigger mode makes Unity report overlaps through OnTrigger calls instead of blocking
            // movement; without a Collider on the object no callbacks arrive.
            collider.isTrigger = true;
        }
    }

    void Start()
    {
    }

    /// <summary>
    /// 移除所有事件触发器
    /// </summary>
    public void Clear()
    {
        eventTriggerEnter = null;
        eventTriggerExit = null;
        eventTriggerStay = null;
    }

    void OnDestroy()
    {
        // Dropping the delegates on destroy releases the references held to listeners.
        Clear();
    }

    void Update()
    {

    }

    /// <summary>
    /// Each handler runs only if assigned; Stay is raised every physics step while the overlap
    /// lasts.
    /// </summary>
    void OnTriggerStay(Collider collider)
    {
        if (null != eventTriggerStay)
        {
            eventTriggerStay(collider);
        }
    }

    void OnTriggerEnter(Collider collider)
    {
        if (null != eventTriggerEnter)
        {
            eventTriggerEnter(collider);
        }
    }

    void OnTriggerExit(Collider collider)
    {
        if (null != eventTriggerExit)
        {
            eventTriggerExit(collider);
        }
    }

    #endregion
}
