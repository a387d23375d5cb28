/*
 * Tests the client socket layer in two parts: NetEventDispatcher routing messages by numeric id to
 * registered callbacks, with no network, and NetWork over a loopback TCP connection. The socket
 * test moves NetWork forward only by stepping EngineLoop frames, so it checks connects, received
 * frames, closes and failures after frames are stepped, with a local TcpListener as the peer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ByteUtil;
using UnityEngine;
using Xunit;

// The client side of the game socket: message routing.
public class ServersTests
{
    [Fact]
    public void DispatcherCallsEachListenerOnceWithTheMessage()
    {
        var d = new NetEventDispatcher();
        var got = new List<NetEventData>();
        NetEventDispatcher.EventCallBack cb = e => got.Add(e);
        // The same callback is added twice for 2006; got ends with one entry after the dispatch,
        // so a repeat add doesn't double the calls, and one RemoveEventListener below leaves 2006
        // with no listener.
        d.AddEventListener(2006, cb);
        d.AddEventListener(2006, cb);
        Assert.True(d.HasEventListener(2006));
        Assert.False(d.HasEventListener(2008));

        var msg = new NetMsgData { data = "payload" };
        d.DispatcherEvent(2006, msg);
        // Id 2008 has no listener, so this dispatch must add nothing to got.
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
}

// NetWork over a real socket, driven by the engine's frame loop; the peer is a listener of the test's own.
[Collection("Engine")]
public class NetWorkTests
{
    /// <summary>
    /// Keeps every frame NetWork cuts from the stream instead of dispatching it, and sends from its
    /// own Update, so a frame step is needed before queued packets leave.
    /// </summary>
    class Net : NetWork
    {
        public List<byte[]> frames = new List<byte[]>();
        protected override void OnNetEventDispatcher(byte[] bytes) { frames.Add(bytes); }
        void Update() { SendMessage(); }
        /// <summary>
        /// Puts a ready-made packet straight on NetWork's send queue; the test shows it stays there
        /// while unconnected.
        /// </summary>
        public void Queue(byte[] packet)
        {
            ByteStream bs = CreateByteStream();
            bs.WriteBytes(packet, 0, packet.Length);
            cacheSendQueue.Enqueue(bs);
        }
    }

    /// <summary>
    /// Layout: ushort id at bytes 0-1, the whole frame's length with the header as an int at 2-5,
    /// the int 0xbc at 6-9, then payload bytes set to their own index. Frame(7, 3) is 13 bytes with
    /// payload 10, 11, 12.
    /// </summary>
    static byte[] Frame(ushort id, int payload)
    {
        var f = new byte[10 + payload];
        BitConverter.GetBytes(id).CopyTo(f, 0);
        BitConverter.GetBytes(f.Length).CopyTo(f, 2);
        BitConverter.GetBytes(0xbc).CopyTo(f, 6);
        for (int i = 10; i < f.Length; i++) f[i] = (byte)i;
        return f;
    }

    static void RunUntil(Func<bool> done)
    {
        // Up to 400 frames with 5 ms sleeps for socket work to land; it returns quietly when time
        // runs out, so the assertion after it reports the failure.
        for (int i = 0; i < 400 && !done(); i++)
        {
            EngineLoop.Frame(0.02f);
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void ConnectsCutsFramesSendsAndReportsCloseAndFailure()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var net = new GameObject("net").AddComponent<Net>();
        var events = new List<string>();
        net.onConnect = () => events.Add("connect");
        net.onClose = () => events.Add("close");
        net.onIOError = () => events.Add("ioerror");
        net.onConnectFailed = () => events.Add("connectfailed");

        byte[] sent = Frame(7, 3);
        net.Queue(sent); // waits in the queue until connected
        net.Connect("127.0.0.1:" + port);
        using (TcpClient peer = listener.AcceptTcpClient())
        {
            RunUntil(() => net.isConnected);
            Assert.Equal(new[] { "connect" }, events);
            EngineLoop.Frame(0.02f); // Update sends what was queued
            NetworkStream s = peer.GetStream();
            s.ReadTimeout = 5000;
            var got = new byte[sent.Length];
            s.ReadExactly(got, 0, got.Length);
            Assert.Equal(sent, got);

            // Two frames in one write, a third split across two writes.
            byte[] a = Frame(1007, 0), b = Frame(2006, 2), c = Frame(5, 300);
            // a is a bare 10-byte header and b is 12 bytes; the first write stops 4 bytes into c's
            // header, with only half its length field sent, so NetWork must hold those bytes until
            // the other 306 arrive.
            s.Write(a.Concat(b).Concat(c.Take(4)).ToArray());
            Thread.Sleep(20);
            s.Write(c.Skip(4).ToArray());
            RunUntil(() => net.frames.Count == 3);
            Assert.Equal(new[] { a, b, c }, net.frames);
        }
        // Leaving the using block closes the peer, and the expected report is close, not ioerror.
        RunUntil(() => !net.isConnected);
        Assert.Equal(new[] { "connect", "close" }, events);

        // With the listener stopped the same port refuses the connection, so the third event is
        // connectfailed.
        listener.Stop();
        net.Connect("127.0.0.1:" + port);
        RunUntil(() => events.Count == 3);
        Assert.Equal("connectfailed", events[2]);
        net.Dispose();
        UnityEngine.Object.Destroy(net.gameObject);
        EngineLoop.Frame(0.02f);
    }
}
