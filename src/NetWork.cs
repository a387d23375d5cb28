/*
 * The game socket's base: a TCP client for an address "host:port" that a setting gives. Connect
 * closes any earlier connection and connects on a thread of its own, which then reads frames: each
 * starts with the 10-byte header that GameNetWork writes (ushort id, int length counting the header,
 * int check, in machine order), and the length cuts it from the stream. Frames and connection
 * events reach the main thread in LateUpdate, which hands each whole frame to OnNetEventDispatcher
 * and raises onConnect, onClose (the server closed), onIOError or onConnectFailed. Packets wait in
 * cacheSendQueue until SendMessage writes them out, one a call, once connected. Events of a closed
 * connection are dropped, so Connect again reconnects cleanly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ByteUtil;
using UnityEngine;

public abstract class NetWork : MonoBehaviour
{
    public Action onConnect;
    public Action onClose;
    public Action onIOError;
    public Action onConnectFailed;
    /// <summary>
    /// The socket of WebGL builds; this TCP client leaves it alone.
    /// </summary>
    public UnityWebSocket.WebSocket ws;
    public string address;
    public bool isConnected { get; private set; }

    /// <summary>
    /// Set by GameNetWork when message 1007 arrives; every new connection starts without it.
    /// </summary>
    protected bool m_authed;
    protected Queue<ByteStream> cacheSendQueue = new Queue<ByteStream>();

    private enum Kind { Connected, ConnectFailed, Closed, IOError, Frame }
    private TcpClient client;
    private NetworkStream stream;
    // Filled by the socket thread, each item tagged with its connection.
    private ConcurrentQueue<(TcpClient owner, Kind kind, byte[] frame)> received = new ConcurrentQueue<(TcpClient, Kind, byte[])>();

    public void Connect(string address)
    {
        Close();
        this.address = address;
        int colon = address.LastIndexOf(':');
        string host = address.Substring(0, colon);
        int port = int.Parse(address.Substring(colon + 1));
        TcpClient c = client = new TcpClient();
        c.NoDelay = true;
        new Thread(() => Run(c, host, port)) { IsBackground = true }.Start();
    }

    private void Run(TcpClient c, string host, int port)
    {
        try
        {
            c.Connect(host, port);
        }
        catch (Exception)
        {
            received.Enqueue((c, Kind.ConnectFailed, null));
            return;
        }
        received.Enqueue((c, Kind.Connected, null));
        try
        {
            NetworkStream s = c.GetStream();
            byte[] head = new byte[10];
            while (true)
            {
                s.ReadExactly(head, 0, 10);
                int length = BitConverter.ToInt32(head, 2);
                if (length < 10) throw new IOException("frame length " + length);
                byte[] frame = new byte[length];
                Buffer.BlockCopy(head, 0, frame, 0, 10);
                s.ReadExactly(frame, 10, length - 10);
                received.Enqueue((c, Kind.Frame, frame));
            }
        }
        catch (EndOfStreamException)
        {
            received.Enqueue((c, Kind.Closed, null));
        }
        catch (Exception)
        {
            received.Enqueue((c, Kind.IOError, null));
        }
    }

    private void LateUpdate()
    {
        while (received.TryDequeue(out var item))
        {
            // A handler may close or reconnect; what the old connection left is dropped.
            if (item.owner != client) continue;
            switch (item.kind)
            {
                case Kind.Frame:
                    OnNetEventDispatcher(item.frame);
                    break;
                case Kind.Connected:
                    stream = client.GetStream();
                    isConnected = true;
                    onConnect?.Invoke();
                    break;
                case Kind.ConnectFailed:
                    Close();
                    onConnectFailed?.Invoke();
                    break;
                case Kind.Closed:
                    Close();
                    onClose?.Invoke();
                    break;
                case Kind.IOError:
                    Close();
                    onIOError?.Invoke();
                    break;
            }
        }
    }

    /// <summary>
    /// A whole received frame, header included, on the main thread.
    /// </summary>
    protected abstract void OnNetEventDispatcher(byte[] bytes);

    protected ByteStream CreateByteStream()
    {
        return new ByteStream();
    }

    /// <summary>
    /// Writes the oldest queued packet; does nothing until connected or when the queue is empty.
    /// </summary>
    protected void SendMessage()
    {
        if (!isConnected || cacheSendQueue.Count == 0) return;
        ByteStream data = cacheSendQueue.Dequeue();
        try
        {
            stream.Write(data.GetBuffer(), 0, (int)data.Length);
        }
        catch (Exception)
        {
            Close();
            onIOError?.Invoke();
        }
    }

    private void Close()
    {
        if (client != null) client.Close();
        client = null;
        stream = null;
        isConnected = false;
        m_authed = false;
    }

    /// <summary>
    /// Closes the connection without an event and drops the packets not yet sent.
    /// </summary>
    public virtual void Dispose()
    {
        Close();
        cacheSendQueue.Clear();
    }
}
