/*
 * Forwards a CS_TEST_MESSAGE body to the registered test proxy, which answers at once with
 * SC_TEST_MESSAGE.
 */
using UnityEngine;
using PureMVC;

public class TestMonoModuleCommand : SimpleCommand
{
    public override void Execute(INotification notification)
    {
        if (notification.Name == "CS_TEST_MESSAGE")
        {
            (Facade.RetrieveProxy(TestMonoModuleProxy.ProxyName) as TestMonoModuleProxy).SendDataToServer(notification.Body);
        }
    }
}
