/*
 * Handles a PureMVC notification by fetching ExpandCityModuleProxy from the facade and reading the
 * notification's name and body.
 */
using PureMVC;
using UnityEngine;

public class ExpandCityModuleCommand : SimpleCommand
{
	private ExpandCityModuleProxy expandProxy;

	public override void Execute(PureMVC.INotification notification)
	{
		base.Execute(notification);
		expandProxy = AppFacade.instance.GetProxy<ExpandCityModuleProxy>("ExpandCityModuleProxy");
		string name = notification.Name;
		object body = notification.Body;
	}
}
