/*
 * A facade proxy registered under the static Name that calls
 * GameNetWork.GetInstance("SOCKET_NORMAL") when constructed.
 */
using UnityEngine;
using PureMVC;
public class SysTipModuleProxy : Proxy
{
	public static string Name = "SysTipModuleProxy";
	public SysTipModuleProxy() : base(Name)
	{
		GameNetWork.GetInstance("SOCKET_NORMAL");
    }
}
