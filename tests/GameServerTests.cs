using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using map;
using UnityEngine;
using UnityEngine.AI;
using Xunit;
using static City;

// The game server stand-in's replies (stubs/GameServer) as the client reads them: the program over
// the client's own socket, and its reply function's answers handed to the handlers of the
// entered main city (City in SceneCityTests.cs), where a move goes on (FightCityTests casts a skill the same way).
[Collection("Engine")]
public class GameServerTests
{
    static readonly string root = Root(AppContext.BaseDirectory);

    static string Root(string from)
    {
        return File.Exists(Path.Combine(from, "Game.csproj")) ? from : Root(Path.GetDirectoryName(from.TrimEnd('/')));
    }

    [Fact]
    public void TheProgramAnswersAStopWithAStopNoticeTheClientReads()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string build = Path.GetRelativePath(Path.Combine(root, "tests"), AppContext.BaseDirectory);
        var info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(root, "stubs/GameServer", build, "GameServer.dll") + "\" " + port) { RedirectStandardOutput = true };
        using (Process server = Process.Start(info))
        {
            GameNetWork net = GameNetWork.GetInstance("GameServerTests");
            try
            {
                Assert.Contains("GameServer: 127.0.0.1:" + port, server.StandardOutput.ReadLine());
                // The type MainCityModuleProxy gives 2008.
                StopRunNtf got = null;
                net.AddCallBack((ushort)OpCode.MSG_GC_MAP_STOP_RUN_NTF, e => got = (e.data as NetMsgData).data as StopRunNtf, typeof(StopRunNtf));
                net.Connect("127.0.0.1:" + port);
                // Sent as Req_PlayerStopMove sends it, until 1007 has opened Cs_Send and the answer comes.
                var req = new StopRunNew { pos = new role.Position { x = 3.5f, y = -2f } };
                for (int i = 0; i < 400 && got == null; i++)
                {
                    net.Cs_Send((int)OpCode.MSG_CS_MAP_STOP_RUN_NEW, req);
                    EngineLoop.Frame(0.02f);
                    Thread.Sleep(5);
                }
                Assert.NotNull(got);
                Assert.Equal(3.5f, got.pos.x);
                Assert.Equal(-2f, got.pos.y);
            }
            finally
            {
                net.Dispose();
                UnityEngine.Object.Destroy(net.gameObject);
                server.Kill();
            }
        }
    }
}

[Collection("City")]
public class GameServerCityTests
{
    // The server's answer to a request, as the client reads it under the reply id.
    internal static object Answer(uint hero, OpCode id, object req, OpCode replyId)
    {
        var m = new MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(m, req);
        var reply = Replies.Answer(new Player { id = hero }, (ushort)id, m.ToArray());
        Assert.Equal((ushort)replyId, reply.id);
        return ProtoMsgManager.DeserializeObj(reply.id, new MemoryStream(reply.body));
    }

    [Fact]
    public void TheHeroWalksTheMoveTheServerAnswersToItsEnd()
    {
        City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        Assert.True(Frames(() => !hero.moveControl.isMoving && !hero.skillControl.isRuning));
        // A path away from the map's jump point at x 20.
        Vector3 from = hero.transform.position, to = from + new Vector3(from.x < 20 ? -6 : 6, 0, 0);
        NavMeshPath path = new NavMeshPath();
        typeof(NavMeshPath).GetField("m_Corners", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(path, new[] { from, to });
        hero.moveControl.StartMoveByPath(path);
        MoveReq req = null;
        Assert.True(Frames(() => (req = server.Received<MoveReq>(OpCode.MSG_CS_MAP_MOVE_REQ)) != null && Math.Abs(req.path[^1].x - to.x) < 0.01f));

        // Accepted for the player (the handler knows its hero by the player's id): it walks on to the end.
        var ntf = Assert.IsType<MoveNtf>(Answer(GameDataManager.Inst.playerBaseData.userId, OpCode.MSG_CS_MAP_MOVE_REQ, req, OpCode.MSG_GC_MAP_MOVE_NTF));
        Assert.Equal(0u, ntf.returnCode);
        Assert.True(hero.moveControl.isMoving);
        server.Send(OpCode.MSG_GC_MAP_MOVE_NTF, ntf);
        Assert.True(Frames(() => !hero.moveControl.isMoving, 600));
        Assert.Equal(to.x, hero.transform.position.x, 1);
    }
}
