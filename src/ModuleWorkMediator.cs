/*
 * Registers one PureMVC mediator that turns a HANDLE_MODULE notification, whose body is a
 * ModuleParams, into ModuleUtil.HandlerModule. It turns a DISPOSE_MODULE notification, whose body
 * is a module name, into ModuleUtil.DisposeModule.
 */
using PureMVC;

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class ModuleWorkMediator:Mediator
{
    public static string name = "____ModuleWorkMediator";
    /// <summary>
    /// 模块管理的的入口函数
    /// 注册通知的处理
    /// </summary>
    public static void Init()
    {
        AppFacade.instance.RegisterMediator(new ModuleWorkMediator());
    }
    public ModuleWorkMediator():base(name)
    {
    }

    public override IList<string> ListNotificationInterests()
    {
        List<string> interests = new List<string>();
        interests.Add("HANDLE_MODULE");
        interests.Add("DISPOSE_MODULE");
        return interests;
    }

    public override void HandleNotification(INotification notification)
    {
        if (notification.Name == "HANDLE_MODULE")
        {
            ModuleUtil.instance.HandlerModule(notification.Body as ModuleParams);
        }
        else if (notification.Name == "DISPOSE_MODULE") {
            ModuleUtil.instance.DisposeModule(notification.Body as string);
        }
        else
        {
            // Only the two names above are listed as interests, so this branch, which forwards to
            // Lua, runs only for other names passed in directly.
            LuaFacade.SendNotification(notification.Name, notification.Body);
        }
    }
}
