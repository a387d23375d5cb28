using System.Collections.Generic;
using Xunit;

// The client side of the game socket: message routing and names.
public class ServersTests
{
    [Fact]
    public void DispatcherCallsEachListenerOnceWithTheMessage()
    {
        var d = new NetEventDispatcher();
        var got = new List<NetEventData>();
        NetEventDispatcher.EventCallBack cb = e => got.Add(e);
        d.AddEventListener(2006, cb);
        d.AddEventListener(2006, cb);
        Assert.True(d.HasEventListener(2006));
        Assert.False(d.HasEventListener(2008));

        var msg = new NetMsgData { data = "payload" };
        d.DispatcherEvent(2006, msg);
        d.DispatcherEvent(2008, msg);
        Assert.Single(got);
        Assert.Equal(2006, got[0].eventType);
        Assert.Same(d, got[0].eventSource);
        Assert.Equal("payload", (got[0].data as NetMsgData).data);

        Assert.True(d.RemoveEventListener(2006, cb));
        Assert.False(d.HasEventListener(2006));
        d.DispatcherEvent(2006, msg);
        Assert.Single(got);
    }

    [Fact]
    public void IdsAreNamedByOpCode()
    {
        Assert.Equal("MSG_GC_MAP_MOVE_NTF", NetConst.GetPbIdStrName((ushort)OpCode.MSG_GC_MAP_MOVE_NTF));
        Assert.Equal("1427", NetConst.GetPbIdStrName(1427));
    }
}
