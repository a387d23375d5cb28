/*
 * Forwards named notifications from engine code to a single Lua function, optionally with a body
 * and a type string. While fnNotification is unset, every send is dropped without error.
 */
using System;
using LuaInterface;


public class LuaFacade
{
    /// <summary>
    /// Must be assigned before any notification matters; sends made earlier are lost, not queued.
    /// </summary>
    public static LuaFunction fnNotification;

    public static void SendNotification(string notificationName)
    {
        if(fnNotification != null)
            fnNotification.Call(notificationName);
    }

    /// <summary>
    /// 派发通知。
    /// </summary>
    /// <param name="notificationName"></param>
    /// <param name="body"></param>
    public static void SendNotification(string notificationName, System.Object body)
    {
        if (fnNotification != null)
            fnNotification.Call(notificationName, body); 
    }


    public static void SendNotification(string notificationName, System.Object body, string type)
    {
        if (fnNotification != null)
            fnNotification.Call(notificationName, body, type);
    }
}
