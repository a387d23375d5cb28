/*
 * What GameNetWork hands to its C# listeners as NetEventData.data: data is the message object
 * deserialized for the id, so a handler reads (eventData.data as NetMsgData).data. GameNetWork
 * reuses one instance for every message.
 */
public class NetMsgData
{
    public object data;
}
