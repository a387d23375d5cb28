/// <summary>
/// Event payload structs, each holding a type key and an untyped data object; the first two also
/// hold their dispatcher as eventSource.
/// </summary>
public struct NetEventData
{
    public ushort eventType;
    public object data;
    public NetEventDispatcher eventSource;
}

public struct UEventData
{
    public string eventType;
    public object data;
    public UEventDispatcher eventSource;
}

public struct SocketDataEvent
{
    public string error;
    public string callbackName;
    public object data;
    public object[] callbackParames;
    public string type;
}
