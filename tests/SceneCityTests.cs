using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using map;
using role;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using Xunit;
using Xunit.Abstractions;
using static City;

// The city tests share one entered editor start, which holds the main Lua state, the socket and the
// city for the rest of the process: their collection runs alone and after every other one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("CityLast", "Game.Tests")]

public class CityLast : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
    {
        return collections.OrderBy(c => c.DisplayName == "City" ? 1 : 0);
    }
}

// Scene and characters: the main city as the program's start enters it, driven
// through the engine stand-in's frame loop.
[Collection("City")]
public class SceneCityTests
{
    const float Step = 1f / 30f;

    [Fact]
    public void StartEntersTheServersMapWithTheLoggedInHeroStandingOnItsFloor()
    {
        MainCityModule city = City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        Assert.NotNull(hero);
        Assert.False(GameScene.instance.isBusy);
        Assert.Equal(10000, city.mapId);
        Assert.Equal("city01", SceneManager.GetActiveScene().name);
        // The hero is the player the Lua login names (job 1: template 14), and the start's loading
        // screen is gone.
        Assert.True(GameDataManager.Inst.playerBaseData.isLoginIn);
        Assert.Same(hero, city.thingsContainer.GetCharacter(GameDataManager.Inst.playerBaseData.userId));
        Assert.Equal(10001u, hero.info.id);
        Assert.Equal(14, hero.info.heroTmpId);
        Assert.Equal("Hero01", hero.info.modelID);
        Assert.Null(UnityEngine.Object.FindObjectOfType<LoadingUI>());
        // The login's main city ids let routes cross maps: 10000 to 10001 through entrance 1.
        List<MapSearchNode> route = SearchMapPathUtil.ins.SearchMapPath(10000, 10001);
        Assert.Equal(new[] { 1 }, route.ConvertAll(n => n.entrance.id));
        // It stands on the map scene's ground (its top at 0) and stays there.
        float y = hero.transform.position.y;
        Assert.Equal(0f, y, 3);
        for (int i = 0; i < 60; i++) EngineLoop.Frame(Step);
        Assert.Equal(y, hero.transform.position.y, 3);
    }

    [Fact]
    public void ServerRoleMessagesAddAndThenRemoveAMonster()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        ThinRole role = new ThinRole { id = 5001, objectType = 3, typeID = 3001, hp = 80, maxHp = 100, speed = 3, angle = 0 };
        role.pos = new role.Position { x = 14, y = 12 };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = role });
        Assert.True(Frames(() => city.thingsContainer.GetCharacter(5001) != null));

        DummyCharacter monster = Assert.IsType<DummyCharacter>(city.thingsContainer.GetCharacter(5001));
        CCharacterInfo_Fight info = Assert.IsType<CCharacterInfo_Fight>(monster.info);
        Assert.Equal(3, info.type);
        Assert.Equal(3001, info.tmpId);
        Assert.Equal(8, info.heroTmpId);
        Assert.Equal("Monster", info.name);
        Assert.Equal(80, info.hp);
        Assert.Equal(14f, monster.transform.position.x, 3);
        Assert.Equal(12f, monster.transform.position.z, 3);

        server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5001 });
        Assert.True(Frames(() => city.thingsContainer.GetCharacter(5001) == null));
        Assert.False(city.thingsContainer.ContainCharacter(5001));
    }

    [Fact]
    public void JoystickWalksTheHeroFrameByFrameAndSendsAMoveReq()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 start = hero.transform.position;
        try
        {
            UIPanelMainCity.moveDir = Vector3.forward;
            float last = 0;
            for (int i = 0; i < 10; i++)
            {
                EngineLoop.Frame(Step);
                float d = Flat(hero.transform.position - start);
                if (i > 1) Assert.True(d > last, "the hero moves on every frame");
                last = d;
            }
            Assert.True(hero.moveControl.isMoving);
            UIPanelMainCity.moveDir = Vector3.zero;
            EngineLoop.Frame(Step);
            Assert.False(hero.moveControl.isMoving);
        }
        finally
        {
            UIPanelMainCity.moveDir = Vector3.zero;
        }

        // The request went out on the socket: the player's id, the path from where the hero stood.
        MoveReq req = null;
        Assert.True(Frames(() => (req = server.Received<MoveReq>(OpCode.MSG_CS_MAP_MOVE_REQ)) != null));
        Assert.Equal(GameDataManager.Inst.playerBaseData.userId, req.playerID);
        Assert.True(req.path.Count >= 2);
        Assert.Equal(start.x, req.path[0].x, 3);
        Assert.Equal(start.z, req.path[0].y, 3);
        Assert.True(Flat(new Vector3(req.path[1].x, 0, req.path[1].y) - start) > 1f);
    }

    // The keyboard as the launcher's GameInput reads it: W, A, S and D walk the hero by the camera and
    // letting go stops it; nothing while an input is selected; on a WebGL PC build the hotkeys cast.
    [Fact]
    public void HeldKeysWalkTheHeroAndOnWebGLPCHotkeysCastItsSkills()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 ahead = city.cameraController.GetCameraForward();
        ahead.y = 0;
        ahead.Normalize();
        Vector3 right = Vector3.Cross(Vector3.up, ahead);
        Assert.Empty(City.Errors(() =>
        {
            // The server puts the hero at (-10, -10) (from 3 units or more away: nearer, it stays), far
            // from the stories' triggers and the jump point.
            foreach (int z in new[] { -4, -10 })
                server.Send(OpCode.MSG_GC_MAP_FORCE_SYN_POS, new ForceSynPos { playerID = hero.info.id, pos = new role.Position { x = -10, y = z } });
            Assert.True(Frames(() => Flat(hero.transform.position - new Vector3(-10, 0, -10)) < 0.01f));
            Assert.True(Vector3.Dot(Hold(KeyCode.W, hero), ahead) > 3f);
            Assert.True(Vector3.Dot(Hold(KeyCode.A, hero), right) < -3f);
            Assert.True(Vector3.Dot(Hold(KeyCode.S, hero), ahead) < -3f);
            Assert.True(Vector3.Dot(Hold(KeyCode.D, hero), right) > 3f);
            Assert.NotNull(server.Received<MoveReq>(OpCode.MSG_CS_MAP_MOVE_REQ));

            // With the monster editor's search input selected by a tap, keys belong to it.
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("MonsterEditorPanel", ModuleParams.act_Open));
            Assert.True(Frames(() => MonsterEditorPanel.ins != null));
            ToolsTests.Tap(MonsterEditorPanel.ins.rightSearchInput.gameObject);
            Assert.True(UICamera.inputHasFocus);
            Assert.Equal(Vector3.zero, Hold(KeyCode.W, hero));
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("MonsterEditorPanel", ModuleParams.act_Close));
            EngineLoop.Frames(1, Step);

            // The hotkeys, with a monster beside the hero: off a WebGL PC build they cast nothing; on
            // one, the skill on place 1 and then the normal attack.
            ThinRole monster = new ThinRole { id = 5201, objectType = 3, typeID = 3001, hp = 80, maxHp = 100, speed = 3 };
            monster.pos = new role.Position { x = hero.transform.position.x + 1, y = hero.transform.position.z + 1 };
            server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = monster });
            try
            {
                Assert.True(Frames(() => city.thingsContainer.GetCharacter(5201) != null));
                server.Forget();
                ToolsTests.Press(KeyCode.Alpha1, 1);
                ToolsTests.Press(KeyCode.BackQuote, 1);
                Assert.False(Frames(() => server.Received<ReleaseSkillNewReq>((OpCode)3450) != null, 15));
                LuaMainState.instance.DoString("GameVars.isWebGLPC = true");
                ToolsTests.Press(KeyCode.Alpha1, 1);
                ReleaseSkillNewReq req = null;
                Assert.True(Frames(() => (req = server.Received<ReleaseSkillNewReq>((OpCode)3450)) != null));
                Assert.Equal(201000001u, req.skillTypeID);
                server.Send(OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, new ReleaseSkillNewNtf { playerID = hero.info.id, skillTypeID = req.skillTypeID, returnCode = 2 });
                Assert.True(Frames(() => !hero.useSkillHelpControl.isMsgSending));
                server.Forget();
                ToolsTests.Press(KeyCode.BackQuote, 1);
                Assert.True(Frames(() => (req = server.Received<ReleaseSkillNewReq>((OpCode)3450)) != null));
                Assert.Equal((uint)GameDataManager.Inst.playerSkillData.normalSkillId, req.skillTypeID);
                server.Send(OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, new ReleaseSkillNewNtf { playerID = hero.info.id, skillTypeID = req.skillTypeID, returnCode = 2 });
            }
            finally
            {
                GameVars.isWebGLPC = false;
                server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5201 });
                Assert.True(Frames(() => !hero.useSkillHelpControl.isMsgSending && city.thingsContainer.GetCharacter(5201) == null));
                hero.useSkillHelpControl.SetFocusCharacter(0);
            }
        }));
    }

    // How far a key held for a second walked the hero (flat), once it stopped as the key went up.
    static Vector3 Hold(KeyCode key, HeroCharacter hero)
    {
        Vector3 from = hero.transform.position;
        Input.SetKey(key, true);
        EngineLoop.Frames(30, Step);
        Input.SetKey(key, false);
        Assert.True(Frames(() => !hero.moveControl.isMoving, 2));
        Vector3 d = hero.transform.position - from;
        d.y = 0;
        return d;
    }

    static float Flat(Vector3 v)
    {
        v.y = 0;
        return v.magnitude;
    }

    [Fact]
    public void GameSceneShowsTheSceneLayerAndStaysBusyUntilItsCallback()
    {
        City.Enter();
        GameScene scene = new GameScene();
        scene.InitConfig();
        GameObject map = new GameObject("layer0"), select = new GameObject("layer1");
        scene.AddContainerToLayer(0, map);
        scene.AddContainerToLayer(1, select);
        int called = 0;
        // Scene 998 (role select) shows layer 1 and opens no module.
        scene.EnterScene(998, 0, null, 0.3f, () => called++);
        Assert.Equal(998, scene.GetCurSceneId());
        Assert.True(select.activeSelf);
        Assert.False(map.activeSelf);
        Assert.True(scene.isBusy);
        for (int i = 0; i < 5; i++) EngineLoop.Frame(Step);
        Assert.True(scene.isBusy);
        Assert.Equal(0, called);
        Assert.True(Frames(() => !scene.isBusy, 30));
        Assert.Equal(1, called);
        // A map load keeps it busy on its own.
        scene._isBusy = true;
        Assert.True(scene.isBusy);
        scene._isBusy = false;
        scene.CloseCurrentScene(() => called++);
        Assert.Equal(2, called);
        Assert.Equal(0, scene.GetCurSceneId());
        UnityEngine.Object.DestroyImmediate(map);
        UnityEngine.Object.DestroyImmediate(select);
    }

    [Fact]
    public void MoveControlStopsThePathAtAJumpPointAndResumesAfterIt()
    {
        MainCityModule city = City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        // Map 10000's jump point 1 is at (20, 0, 20) with radius 2, landing at (26, 0, 20); the hero
        // walks onto its marker.
        NavMeshPath path = new NavMeshPath();
        Vector3[] corners = { hero.transform.position, new Vector3(15, 0, 20), new Vector3(20, 0, 20), new Vector3(26, 0, 20), new Vector3(30, 0, 20) };
        typeof(NavMeshPath).GetField("m_Corners", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(path, corners);
        hero.moveControl.StartMoveByPath(path);

        Assert.Equal(corners, hero.moveControl.GetPathList());
        Assert.Equal(corners[2], hero.moveControl.GetDestination());
        Assert.True(Frames(() => !hero.moveControl.isMoving, 600));
        Assert.Equal(20f, hero.transform.position.x, 1);

        // The jump plays its act to the landing, and the path goes on past the landing corner.
        hero.ExcuteJump(MapConfigUtil.GetMapItemCfg(10000).jumpItemDic[1]);
        Assert.True(hero.isJumping);
        Assert.True(Frames(() => !hero.isJumping, 300));
        Assert.Equal(corners[4], hero.moveControl.GetDestination());
        Assert.True(Frames(() => !hero.moveControl.isMoving, 600));
        Assert.Equal(30f, hero.transform.position.x, 1);
        Assert.Equal(20f, hero.transform.position.z, 1);
    }
}

// The main city as the program's start enters it, once for all the city tests: what host/ does for
// Unity for LMainApp (paths, the launcher scene with its start, Program.Launcher), the update server
// stand-in on the port its settings name, and a game server of the test's own; frames until the
// server's hero stands in the city; each call closes the error windows that other tests left.
static class City
{
    // Runs frames until the condition holds (at most n), giving loads on other threads their time;
    // true when it does.
    public static bool Frames(Func<bool> until, int n = 300)
    {
        for (int i = 0; i < n; i++)
        {
            if (until()) return true;
            EngineLoop.Frame(1f / 30f);
            System.Threading.Thread.Sleep(1);
        }
        return until();
    }

    static MainCityModule city;
    static GameServer server;
    static bool authed;

    public static MainCityModule Enter()
    {
        if (city != null) return ClearErrors(city);
        // The city's Lua state becomes the main one: functions cached from another state go.
        SceneTests.SceneLua.DropCachedFunctions();
        string data = Path.Combine(StartTests.root, "data");
        string scratch = Path.Combine(Path.GetTempPath(), "scene-tests-" + Guid.NewGuid().ToString("N"));
        Application.dataPath = data;
        Application.streamingAssetsPath = data;
        Application.persistentDataPath = Path.Combine(scratch, "persistent");
        Application.temporaryCachePath = Path.Combine(scratch, "cache");
        Directory.CreateDirectory(Application.persistentDataPath);
        Directory.CreateDirectory(Application.temporaryCachePath);

        // What other tests left in the shared loader goes (its bundles close): the start loads
        // its files itself, as in a fresh process.
        if (GameVars.loader != null) GameVars.loader.DisposeAllData(false);
        // And the launcher's pre-start bundles that an earlier launch in this process kept.
        GamePreStartLoader.bundleDic.Clear();
        GamePreStartLoader.md5NameDic.Clear();
        AssetBundle.UnloadAllAssetBundles(false);
        // Socket handlers of proxies that other tests made (a proxy adds them as it is made, for good).
        ((NetEventDispatcher)typeof(GameNetWork).GetField("dispatcher", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(GameNetWork.GetInstance("SOCKET_NORMAL"))).Clear();
        // Cameras that other tests left would stand first as Camera.main.
        foreach (Camera c in Camera.allCameras) UnityEngine.Object.DestroyImmediate(c.gameObject);

        // The resource check asks the update server stand-in; the city's tests run to the end of
        // the process, which takes it down.
        System.Diagnostics.Process update = StartTests.UpdateServer();
        AppDomain.CurrentDomain.ProcessExit += (o, e) => { if (!update.HasExited) update.Kill(); };

        GameObject app = Program.Launcher("LMainApp"); // the host's launcher scene
        // The city's socket goes to the test's game server: its address is set in the Lua config
        // once Main.Start has run, before START_UP reaches Lua and connects.
        server = new GameServer();
        bool pointed = false;

        // Loads and the update server's answers come on other threads: the frames wait for them as
        // the host's real-time loop does, until the hero stands in the city (a city other tests left
        // does not count).
        MainCityModule old = MainCityModule.instance;
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < 120 && (MainCityModule.instance == old || MainCityModule.GetHero() == null || GameScene.instance.isBusy))
        {
            LuaMain lua = app.GetComponent<LuaMain>();
            if (!pointed && lua != null && lua.isStart)
            {
                LuaMainState.instance.DoString("Config.Get('server').gameServer = '127.0.0.1:" + server.port + "'");
                pointed = true;
            }
            EngineLoop.Frame(1f / 30f);
            System.Threading.Thread.Sleep(2);
        }
        city = MainCityModule.instance;
        return ClearErrors(city);
    }

    // The errors and exceptions logged while run runs.
    public static List<string> Errors(Action run)
    {
        var errors = new List<string>();
        Application.LogCallback log = (msg, stack, type) => { if (type == LogType.Error || type == LogType.Exception) errors.Add(msg); };
        Application.logMessageReceived += log;
        try { run(); }
        finally { Application.logMessageReceived -= log; }
        return errors;
    }

    // Errors that other tests log on purpose leave their window holding NGUI input off; the start's
    // own are caught where it runs alone (StartTests, CI).
    static MainCityModule ClearErrors(MainCityModule entered)
    {
        foreach (LogManager log in UnityEngine.Object.FindObjectsOfType<LogManager>()) log.Clear();
        UICamera.ignoreAllEvents = false;
        return entered;
    }

    // The game server on this machine that the socket of the city connected to, once the client
    // has taken its 1007 (which opens Cs_Send).
    public static GameServer Server()
    {
        if (authed) return server;
        for (int i = 0; i < 300 && !(server.authed && GameNetWork.GetInstance().isConnected); i++)
        {
            EngineLoop.Frame(1f / 30f);
            System.Threading.Thread.Sleep(2);
        }
        for (int i = 0; i < 10; i++) EngineLoop.Frame(1f / 30f);
        authed = true;
        return server;
    }

}

// The server side of GameNetWork's framing (ushort id, int length with the header, int check;
// little-endian): 1007 and the hero's entry on connect, then what the test sends; keeps what the
// client sends.
class GameServer
{
    public readonly int port;
    public volatile bool authed;
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    NetworkStream stream;
    readonly List<(ushort id, byte[] body)> received = new List<(ushort, byte[])>();

    public GameServer()
    {
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        new System.Threading.Thread(Run) { IsBackground = true }.Start();
    }

    void Run()
    {
        stream = listener.AcceptTcpClient().GetStream();
        Write(1007, new byte[0]);
        authed = true;
        // As the stand-in does: the player's hero enters map 10000 at its enterPos.
        Send(OpCode.MSG_GC_MAP_SELF_ENTER, new SelfEnter { pos = new role.Position { x = 10, y = 10 }, hp = 1000, mapID = 10000, mapGID = 1 });
        byte[] head = new byte[10];
        try
        {
            while (true)
            {
                stream.ReadExactly(head);
                byte[] body = new byte[BinaryPrimitives.ReadInt32LittleEndian(head.AsSpan(2)) - 10];
                stream.ReadExactly(body);
                lock (received) received.Add((BinaryPrimitives.ReadUInt16LittleEndian(head), body));
            }
        }
        catch (IOException)
        {
            // The client went away.
        }
    }

    void Write(ushort id, byte[] body)
    {
        byte[] frame = new byte[10 + body.Length];
        BinaryPrimitives.WriteUInt16LittleEndian(frame, id);
        BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(2), frame.Length);
        BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(6), 0xbc);
        body.CopyTo(frame, 10);
        lock (this) stream.Write(frame);
    }

    public void Send(OpCode id, object message)
    {
        MemoryStream m = new MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(m, message);
        Write((ushort)id, m.ToArray());
    }

    // Forgets what the client has sent.
    public void Forget()
    {
        lock (received) received.Clear();
    }

    // The last message of this id the client sent, or null.
    public T Received<T>(OpCode id) where T : class
    {
        lock (received)
            for (int i = received.Count - 1; i >= 0; i--)
                if (received[i].id == (ushort)id) return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(received[i].body));
        return null;
    }
}
