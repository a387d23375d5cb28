// Stands in for the game server: TCP on 127.0.0.1 with GameNetWork's framing; sends 1007 on connect, answers each request as Replies.cs says.
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

// Usage: GameServer [port]
int port = args.Length > 0 ? int.Parse(args[0]) : 9101;
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"GameServer: 127.0.0.1:{port}");
using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; listener.Stop(); });
Console.CancelKeyPress += (_, e) => { e.Cancel = true; listener.Stop(); };
while (true)
{
    TcpClient client;
    try { client = await listener.AcceptTcpClientAsync(); }
    catch { break; }
    _ = Task.Run(() => Serve(client));
}
Console.WriteLine("GameServer: stopped");

async Task Serve(TcpClient client)
{
    var who = client.Client.RemoteEndPoint;
    Console.WriteLine($"{who} connected");
    var player = new Player(); // this connection's hero
    using (client)
    {
        var s = client.GetStream();
        try
        {
            await Send(s, who, 1007, []); // the gate that Cs_Send waits for
            // The player's hero enters main city 10000 at the map's enterPos.
            await Send(s, who, 2001, Message(Replies.Enter(player, new EnterMapReq { mapID = 10000, pos = new role.Position { x = 10, y = 10 } })));
            var head = new byte[10];
            while (true)
            {
                // Header: ushort id, int length counting the header, int check (0xbc); little-endian.
                await s.ReadExactlyAsync(head);
                ushort id = BinaryPrimitives.ReadUInt16LittleEndian(head);
                int len = BinaryPrimitives.ReadInt32LittleEndian(head.AsSpan(2));
                int check = BinaryPrimitives.ReadInt32LittleEndian(head.AsSpan(6));
                if (len < 10) throw new IOException($"bad length {len}");
                var body = new byte[len - 10];
                await s.ReadExactlyAsync(body);
                Console.WriteLine($"{who} recv id={id} payload={body.Length} check=0x{check:x}");
                var reply = Replies.Answer(player, id, body);
                await Send(s, who, reply.id, reply.body);
            }
        }
        catch (IOException e) { Console.WriteLine($"{who} {e.Message}"); }
    }
    Console.WriteLine($"{who} closed");
}

// A protobuf message of the Game project, as the client's handlers read it.
static byte[] Message(object message)
{
    var m = new MemoryStream();
    ProtoBuf.Serializer.NonGeneric.Serialize(m, message);
    return m.ToArray();
}

async Task Send(NetworkStream s, EndPoint who, ushort id, byte[] body)
{
    var frame = new byte[10 + body.Length];
    BinaryPrimitives.WriteUInt16LittleEndian(frame, id);
    BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(2), frame.Length);
    BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(6), 0xbc);
    body.CopyTo(frame, 10);
    await s.WriteAsync(frame);
    Console.WriteLine($"{who} send id={id} payload={body.Length}");
}
