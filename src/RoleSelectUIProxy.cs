/*
 * Proxy registered under a fixed name; its constructor requests the normal socket instance from
 * GameNetWork.
 */
using UnityEngine;
using PureMVC;

public class RoleSelectUIProxy : PureMVC.Proxy
{
    public static string ProxyName = "RoleSelectUIProxy";

    public RoleSelectUIProxy() : base(ProxyName)
    {
        GameNetWork.GetInstance("SOCKET_NORMAL");
    }

}
