/*
 * Simulates a server round trip under the name TestModuleProxy: sending only logs the data, then
 * immediately sends SC_TEST_MESSAGE with a fixed reply.
 */
using PureMVC;
using UnityEngine;

public class TestMonoModuleProxy : Proxy
{
    public static string ProxyName = "TestModuleProxy";
    public TestMonoModuleProxy() : base(ProxyName)
    {
    }

    public void SendDataToServer(object data)
    {
        Debug.Log("发送数据到服务器 "+ data);
        HandlerServerData();
    }

    public void HandlerServerData()
    {
        SendNotification("SC_TEST_MESSAGE", "from serverdata!");
    }
}
