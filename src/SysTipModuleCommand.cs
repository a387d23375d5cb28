/*
 * Routes tip notifications by name to handlers that ask the module system to open a tip window,
 * passing the notification body as data. SHOW_NEW_SYS_TIP opens SystemTip, SHOW_NEW_POP_TIP opens
 * SystemGotTip and SHOW_NEW_SYS_POP_TIP opens SystemPopTip.
 */
using PureMVC;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SysTipModuleCommand : SimpleCommand
{
	private SysTipModuleProxy m_proxy;
	private SysTipModuleProxy Proxy
	{
		get
		{
			if (m_proxy == null)
			{
				m_proxy = AppFacade.instance.GetProxy<SysTipModuleProxy>(SysTipModuleProxy.Name);
			}
			return m_proxy;
		}
	}

	public SysTipModuleCommand()
	{
		m_dicRegHandle.Add("SHOW_NEW_SYS_TIP", Handle_SHOW_NEW_SYS_TIP);
		m_dicRegHandle.Add("SHOW_NEW_POP_TIP", Handle_SHOW_NEW_POP_TIP);
		m_dicRegHandle.Add("SHOW_NEW_SYS_POP_TIP", Handle_SHOW_NEW_SYS_POP_TIP);
	}

	/// <summary>
	/// Field initializers run before the constructor body, so the dictionary exists when the
	/// constructor adds to it, even though it is declared below.
	/// </summary>
	private Dictionary<string, Action<object>> m_dicRegHandle = new Dictionary<string, Action<object>>();
	public override void Execute(INotification notification)
	{
		base.Execute(notification);
		string name = notification.Name;
		object body = notification.Body;
		Action<object> action;
		// Names with no registered handler are ignored.
		if (m_dicRegHandle.TryGetValue(name, out action))
		{
			action(body);
		}
	}

	void Handle_SHOW_NEW_SYS_TIP(object data)
	{
		// System tips are dropped, not queued, while a story is running.
		if (StoryModuleLogic.ins.isRuning)
			return;
		AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("SystemTip", ModuleParams.act_Open, data));
	}

	void Handle_SHOW_NEW_SYS_POP_TIP(object data)
	{
		AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("SystemPopTip", ModuleParams.act_Open, data));
	}

	void Handle_SHOW_NEW_POP_TIP(object data)
    {    
		AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("SystemGotTip", ModuleParams.act_Open, data));
    }
}
