/*
 * A test window for the messaging loop. The send button posts CS_TEST_MESSAGE, the command passes
 * it to the proxy, and the proxy's SC_TEST_MESSAGE reply comes back to HandleNotification.
 * ModuleAwake finds the buttons by name through UIStorage, and the alert and confirm buttons get
 * empty click handlers. The lifecycle overrides call their base and log.
 */
using UnityEngine;
using PureMVC;
using System.Collections.Generic;

public class TestMonoModule : UIWindow
{   
    public override void ModuleAwake()
    {
        base.ModuleAwake();
        UIStorage _storage = gameObject.GetComponent<UIStorage>();
        GameObject _closeBtn = _storage.GetObject("BtnClose") as GameObject;
        GameObject _sendServerBtn = _storage.GetObject("BtnSendToServer") as GameObject;
        GameObject _openAlertBtn = _storage.GetObject("BtnOpenAlert") as GameObject;
        GameObject _openConfirmBtn = _storage.GetObject("BtnOpenConfirm") as GameObject;

        RegisterCloseEvent(_closeBtn);

        UIEventListener.Get(_sendServerBtn).onClick = HandlerClickToServer;

        UIEventListener.Get(_openAlertBtn).onClick = (obj) => {
        };

        UIEventListener.Get(_openConfirmBtn).onClick = (obj) => {
        };

        Debug.Log("ModuleAwake");
    }

    public override void Show(object data)
    {
        base.Show(data);

        Debug.Log("Module Show");
    }

    public override void Close()
    {
        base.Close();

        Debug.Log("Module Close");
    }
    public override void Dispose()
    {
        base.Dispose();

        Debug.Log("Module Dispose");
    }

    private void HandlerClickToServer(GameObject obj)
    {
        AppFacade.instance.SendNotification("CS_TEST_MESSAGE", "to serverdata");
    }

    public override List<string> GetListNotificationInterests()
    {
        // Subscribing to SC_TEST_MESSAGE is what lets the proxy's reply reach this window.
        List<string> _list = new List<string>();
        _list.Add("SC_TEST_MESSAGE");
        return _list;
    }

    /// <summary>
    /// Does not call the base handler, so the window reacts to the reply only by logging its name,
    /// body and type.
    /// </summary>
    override public void HandleNotification(INotification notification)
    {
        Debug.Log("HandleNotification");
        Debug.Log(notification.Name);
        Debug.Log(notification.Body);
        Debug.Log(notification.Type);
    }

    public override void OnRegister()
    {
        

        Debug.Log("Module OnRegister");

    }

    public override void OnRemove()
    {
        

        Debug.Log("Module OnRemove");

    }
}
