/*
 * Base for MonoBehaviour UI classes that act as PureMVC mediators on AppFacade. A subclass
 * overrides MediatorName and GetListNotificationInterests and calls RegisterMediator to join.
 * Dispose, or Unity destroying the object, removes it again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PureMVC;
using System;

public class BehaviourMediator : MonoBehaviour,IMediator
{
    protected bool isDispose;
    IList<string> __listNoticeName;

    protected void RegisterMediator()
    {
        __listNoticeName = GetListNotificationInterests();
        // MediatorName is read only after a non-empty list is found, so the throwing base getter
        // is reached only in that case.
        if (__listNoticeName != null && __listNoticeName.Count > 0 && MediatorName != null)
        {
            AppFacade.instance.RegisterMediator(this);
        }
    }

    protected void ClearMediator()
    {
        if (__listNoticeName != null && MediatorName != null)
        {
            AppFacade.instance.RemoveMediator(MediatorName);
            // Clearing the list makes any later call a no-op, so Dispose followed by OnDestroy
            // removes the mediator only once.
            __listNoticeName = null;
        }
    }

    public virtual void Dispose()
    {
        isDispose = true;
        ClearMediator();
        Destroy(gameObject);
    }

    protected virtual void OnDestroy()
    {
        ClearMediator();
    }

    public virtual List<string> GetListNotificationInterests()
    {
        return null;
    }

    public virtual void HandleNotification(INotification notification)
    { }

    public virtual void OnRegister()
    { }

    public virtual void OnRemove()
    { }

    public virtual string MediatorName
    {
        get { throw new Exception("Mediator Method is not implemented"); }
    }

    public object ViewComponent { set { } get { return null; } }

    /// <summary>
    /// Returns the list captured at RegisterMediator rather than calling
    /// GetListNotificationInterests again. It is null before registration and after removal.
    /// </summary>
    public IList<string> ListNotificationInterests()
    {
        return __listNoticeName;
    }

    public void SendNotification(string notificationName)
    {
        AppFacade.instance.SendNotification(notificationName);
    }

    public void SendNotification(string notificationName, object body)
    {
        AppFacade.instance.SendNotification(notificationName, body);
    }

    public void SendNotification(string notificationName, object body, string type)
    {
        AppFacade.instance.SendNotification(notificationName, body, type);
    }
}
