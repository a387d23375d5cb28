/*
 * Exercises the project's services through their public calls: GameNetWork and the scripts' Net
 * framing over a loopback socket, the EncryptUtil cipher, the StringFilter word rules, the hero's
 * looks and the settings window in the main city, archive unzipping, friend chat history files,
 * quality presets in LocalPrefs, cached pictures, and report posting to local HTTP receivers.
 * Socket, picture and report tests advance the program by stepping EngineLoop frames and poll
 * until a condition holds. Tests that touch files point Application.persistentDataPath at a fresh
 * temp folder and restore it and delete the folder in finally. ServicesLua builds the main Lua
 * state for its classes and clears static LuaFunction fields at both ends, so cached functions
 * never outlive the state they came from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaInterface;
using map;
using ProtoBuf;
using UnityEngine;
using Xunit;

// The game socket's project side: GameNetWork over a real socket, driven by the engine's frame
// loop; the peer is a listener of the test's own, speaking the server's framing.
[Collection("Engine")]
public class GameNetWorkTests
{
    /// <summary>
    /// The same layout the game reads: ushort id, the total length as an int counting the 10-byte
    /// header, the int 0xbc, then the payload, so an empty payload gives a 10-byte frame.
    /// </summary>
    static byte[] Frame(ushort id, byte[] payload)
    {
        var f = new byte[10 + payload.Length];
        BitConverter.GetBytes(id).CopyTo(f, 0);
        BitConverter.GetBytes(f.Length).CopyTo(f, 2);
        BitConverter.GetBytes(0xbc).CopyTo(f, 6);
        payload.CopyTo(f, 10);
        return f;
    }

    /// <summary>
    /// Reads one frame the game sent. The header is read first because the length at offset 2
    /// counts the header too, then length minus 10 bytes follow into the same array; with the
    /// 5-second ReadTimeout a missing frame makes ReadExactly throw rather than hang.
    /// </summary>
    static byte[] ReadFrame(NetworkStream s)
    {
        var head = new byte[10];
        s.ReadExactly(head, 0, 10);
        var f = new byte[BitConverter.ToInt32(head, 2)];
        head.CopyTo(f, 0);
        s.ReadExactly(f, 10, f.Length - 10);
        return f;
    }

    static void RunUntil(Func<bool> done)
    {
        // Up to 400 frames with 5 ms pauses; on timeout it returns quietly and the next assertion
        // fails.
        for (int i = 0; i < 400 && !done(); i++)
        {
            EngineLoop.Frame(0.02f);
            Thread.Sleep(5);
        }
    }

    /// <summary>
    /// The protobuf-net encoding of a message, used as a frame payload.
    /// </summary>
    static byte[] Bytes(object pb)
    {
        var ms = new MemoryStream();
        Serializer.Serialize(ms, pb);
        return ms.ToArray();
    }

    [Fact]
    public void CsSendWaitsFor1007AndRepliesReachTheListenerAsTheirType()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        ProtoMsgManager.Init();
        GameNetWork net = GameNetWork.GetInstance("test-cs");
        var got = new List<MoveNtf>();
        // The callback is registered with its message type, and the cast inside shows e.data
        // arrives as a NetMsgData already holding a MoveNtf.
        net.AddCallBack((ushort)OpCode.MSG_GC_MAP_MOVE_NTF, e => got.Add((MoveNtf)((NetMsgData)e.data).data), typeof(MoveNtf));
        net.Connect("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        using (TcpClient peer = listener.AcceptTcpClient())
        {
            NetworkStream s = peer.GetStream();
            s.ReadTimeout = 5000;
            RunUntil(() => net.isConnected);
            // Sent before any 1007 frame has arrived, so it must not reach the peer; otherwise the
            // ReadFrame below would get this playerID 1 request instead of playerID 7.
            net.Cs_Send((int)OpCode.MSG_CS_MAP_MOVE_REQ, new MoveReq { playerID = 1 }); // before 1007: dropped

            // 1007, a reply under its id and one under an id nobody listens for, in one write.
            s.Write(Frame(1007, new byte[0])
                .Concat(Frame((ushort)OpCode.MSG_GC_MAP_MOVE_NTF, Bytes(new MoveNtf { playerID = 7, returnCode = 3 })))
                .Concat(Frame((ushort)OpCode.MSG_GC_MAP_STOP_RUN_NTF, new byte[] { 8, 1 })).ToArray());
            // After the MoveNtf arrives, three more frames give the STOP_RUN frame, which has no
            // listener, its chance to show up in got before Single checks.
            RunUntil(() => got.Count == 1);
            EngineLoop.Frames(3, 0.02f);
            Assert.Single(got);
            // Both uint fields come through the frame and the protobuf decode unchanged.
            Assert.Equal(7u, got[0].playerID);
            Assert.Equal(3u, got[0].returnCode);

            net.Cs_Send((int)OpCode.MSG_CS_MAP_MOVE_REQ, new MoveReq { playerID = 7 });
            // The send waits for a frame step before it reaches the socket.
            EngineLoop.Frame(0.02f);
            byte[] req = ReadFrame(s);
            Assert.Equal((ushort)OpCode.MSG_CS_MAP_MOVE_REQ, BitConverter.ToUInt16(req, 0));
            // The game's own frames carry the same 0xbc at offset 6 that the test writes.
            Assert.Equal(0xbc, BitConverter.ToInt32(req, 6));
            // The payload starts after the 10-byte header, so decoding from offset 10 gives back
            // playerID 7.
            Assert.Equal(7u, Serializer.Deserialize<MoveReq>(new MemoryStream(req, 10, req.Length - 10)).playerID);
        }
        net.Dispose();
        listener.Stop();
        UnityEngine.Object.Destroy(net.gameObject);
    }

    [Fact]
    public void ScriptSendsAndGetsItsRepliesByIdAndHearsTheClose()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        new LuaSideTests.DataLua();
        using LuaMainState state = new LuaMainState();
        LuaBinder.Bind(state);
        // The handlers below set the globals reply and closed, which the C# side polls through
        // this table.
        LuaTable g = state.GetTable("_G");
        state.Start();
        state.DoFile("Main.lua");
        // The script points the server config at the listener's port, answers 1007 by sending 2005
        // with the bytes 8 and 7 (Lua decimal escapes), records id, payload length and second byte
        // of a 2006 frame, and listens for NET_CLOSED.
        state.DoString(@"
            Config.Get('server').gameServer = '127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + @"'
            Main.AddListener('NET_CLOSED', function() closed = true end)
            Net.On(1007, function() Net.Send(2005, '\8\7') end)
            Net.On(2006, function(bytes, id) reply = id .. ':' .. #bytes .. ':' .. bytes:byte(2) end)
            Net.Connect()");
        using (TcpClient peer = listener.AcceptTcpClient())
        {
            NetworkStream s = peer.GetStream();
            s.ReadTimeout = 5000;
            // The script sends nothing until this empty 1007 frame arrives; its handler then sends
            // 2005.
            s.Write(Frame(1007, new byte[0]));
            // Available turns positive once the 2005 frame has reached the socket.
            RunUntil(() => peer.Available > 0);
            byte[] req = ReadFrame(s);
            Assert.Equal(2005, BitConverter.ToUInt16(req, 0));
            Assert.Equal(new byte[] { 8, 7 }, req.Skip(10).ToArray());
            // The reply, and one under an id the script has no handler for.
            s.Write(Frame(2006, new byte[] { 8, 7 }).Concat(Frame(2008, new byte[] { 8, 1 })).ToArray());
            RunUntil(() => g["reply"] != null);
            // 2006:2:7 is the id, the two-byte payload length and its second byte; the 2008 frame
            // has no handler and leaves reply as it was.
            Assert.Equal("2006:2:7", g["reply"]);
        }
        // Closing the peer at the end of the using block must reach the script as NET_CLOSED.
        RunUntil(() => g["closed"] != null);
        Assert.Equal(true, g["closed"]);
        GameNetWork.GetInstance().Dispose();
        listener.Stop();
    }
}

// Player data helpers: the cipher.
public class CipherTests
{
    [Fact]
    public void EncryptThenDecryptGivesTheInputBack()
    {
        // 21 bytes: a 16-byte run plus 5 more, so the last 8-byte block is partial.
        byte[] input = System.Text.Encoding.UTF8.GetBytes("sixteen bytes!!!" + "and 5");
        var buffer = new MemoryStream();
        buffer.Write(input);
        EncryptUtil.Encrypt(buffer);
        // 21 bytes grow to 24, the next multiple of 8; the 3 added bytes decrypt to zeros, as the
        // last check shows.
        Assert.Equal(24, buffer.Length);
        // Only the first 21 bytes are compared, since the stream keeps its padded length of 24.
        Assert.NotEqual(input, buffer.ToArray().Take(input.Length).ToArray());
        EncryptUtil.Decrypt(buffer);
        Assert.Equal(input, buffer.ToArray().Take(input.Length).ToArray());
        Assert.All(buffer.ToArray().Skip(input.Length), b => Assert.Equal(0, b));

        string des = EncryptUtil.EncryptDES("role 0: hello");
        Assert.Contains("@", des); // base64's '/' travels as '@'
        Assert.Equal("role 0: hello", EncryptUtil.DecryptDES(des));
    }
}

// The word filter beneath StringFilterLogic.
public class WordFilterTests
{
    [Fact]
    public void OverlappingWordsAreMaskedByTheLongestMatchAndCleanTextIsLeft()
    {
        var filter = new StringFilter();
        filter.createFilterWords();
        // The four lists, as the asserts use them: words that make containsFilterWords true, words
        // that are masked, marks allowed inside a word, and whitelisted words.
        filter.insertFilterWords(new object[] { "ab" }, new object[] { "ab", "abc", "bcd", "cd" }, new object[] { "." }, new object[0]);
        Assert.Equal("***de", filter.replaceFilterWords("abcde"));   // abc, not ab; the bcd it overlaps is not masked too
        Assert.Equal("x***x", filter.replaceFilterWords("xbcdx"));   // a failed abc start rescans from b
        Assert.Equal("*.* ok", filter.replaceFilterWords("a.b ok")); // a break-in mark inside a word
        Assert.Equal("** dx**", filter.replaceFilterWords("ab dxcd")); // a second word masks only its own span
        Assert.Equal("*****", filter.replaceFilterWords("abbcd")); // a word right after a masked one is masked too
        Assert.Equal("hello", filter.replaceFilterWords("hello"));
        // The longest listed word is reported, abc rather than ab.
        Assert.Equal("abc", filter.containsFilterWordsReturnFilterWords("xabcx"));
        Assert.True(filter.containsFilterWords("xabx", null, true));
        Assert.False(filter.containsFilterWords("xcdx", null, true)); // cd is a judged word, not a forbidden one
    }

    [Fact]
    public void TheWordFoundIsTheListedWordNotTheLongerOneTheTextStartsAlong()
    {
        var filter = new StringFilter();
        filter.createFilterWords();
        // scam and scammer share a prefix, and '-' is the only mark allowed inside a word.
        filter.insertFilterWords(new object[0], new object[] { "scam", "scammer" }, new object[] { "-" }, new object[0]);
        // scammy runs past scam toward scammer and fails at y; the word reported is scam, which
        // had already ended.
        Assert.Equal("scam", filter.containsFilterWordsReturnFilterWords("a scammy deal"));
        Assert.Equal("scam", filter.containsFilterWordsReturnFilterWords("a scamme")); // the text ends along scammer
        // The whole of scammer is there, so the longer listed word wins.
        Assert.Equal("scammer", filter.containsFilterWordsReturnFilterWords("a scammer!"));
    }

    [Fact]
    public void WhitelistedWordsAreKeptAndAPrefixThatBreaksOffIsCheckedFromItsStart()
    {
        var filter = new StringFilter();
        filter.createFilterWords();
        // ab is both forbidden and masked and abc is whitelisted, so ab counts only where it isn't
        // the start of a whole abc.
        filter.insertFilterWords(new object[] { "ab" }, new object[] { "ab" }, new object[0], new object[] { "abc" });
        Assert.Equal("**x", filter.replaceFilterWords("abx")); // the prefix starts the text
        Assert.True(filter.containsFilterWords("abx", null, true));
        Assert.Equal("ab", filter.containsFilterWordsReturnFilterWords("abx"));
        Assert.Equal("x**", filter.replaceFilterWords("xab")); // the text ends inside the prefix
        Assert.Equal("ab", filter.containsFilterWordsReturnFilterWords("xab"));
        Assert.Equal("xabc", filter.replaceFilterWords("xabc")); // a whitelisted word that ends it is kept
        Assert.False(filter.containsFilterWords("xabc", null, true));
        Assert.Equal("abcabc", filter.replaceFilterWords("abcabc")); // one whitelisted word right after another
        Assert.False(filter.containsFilterWords("abcabc", null, true));
        Assert.Equal("abc **", filter.replaceFilterWords("abc ab")); // only the listed word's own span is masked
    }
}

// The hero's looks and skills and the settings window in the main city as the program's
// start enters it (City in SceneCityTests.cs), on the shipped data.
[Collection("City")]
public class PlayerCityTests
{
    [Fact]
    public void PlayerChangesCopyTheLooksAndSkillsFromLuaIntoTheHerosInfo()
    {
        City.Enter();
        LuaMainState lua = LuaMainState.instance;
        CCharacterInfo_Fight_Hero hero = MainCityModuleProxy.heroInfo;
        // These notifications copy changed PlayerData values into hero; finally sends them again
        // after the old values are put back, so hero follows.
        string[] changes = { "SELF_PLAYER_ADVANCE_PRO_CHANGE", "SELF_PLAYER_HAIR_SURFACE_ID_CHANGE", "SELF_PLAYER_WINGS_SURFACE_ID_CHANGE", "SELF_PLAYER_MOVE_SPEED_CHANGE" };
        // Fashion 1, weapon item 1 and hair 2 (Config aspectDisplay), wing cell 1200.
        lua.DoString(@"saved = {}
            for k, v in pairs({ developFashionSurfaceID = 1, weapon_type_id = 1, developHairSurfaceID = 2, wingsSurfaceID = 1200, moveSpeed = 6.5 }) do
                saved[k] = PlayerData.values[k] or false
                PlayerData.Set(k, v)
            end");
        try
        {
            foreach (string change in changes) AppFacade.instance.SendNotification(change);
            // 60002, 30002 and 100002 are what the shipped Config gives for fashion 1, weapon item
            // 1 and hair 2; the wing cell 1200 is copied as is.
            Assert.Equal(60002, hero.m_body);
            Assert.Equal(30002, hero.m_weapon);
            Assert.Equal(100002, hero.m_hair);
            Assert.Equal(1200, hero.m_wing);
            Assert.Equal(6.5f, hero.moveSpeed);
            // The hair's cell shows on the new body's head.
            Func<Transform> head = () => MainCityModule.GetHero().FindBone("Head");
            // The new body and hair load over several frames: up to 300 steps of a thirtieth of a
            // second, with 2 ms sleeps, until the Head bone has a child.
            for (int i = 0; i < 300 && (head() == null || head().childCount == 0); i++) { EngineLoop.Frame(1f / 30); Thread.Sleep(2); }
            Assert.Equal("Model_Hair01(Clone)", head().GetChild(0).name);

            // The login's learned skills come back from its player table (Config skillUpgradeBase).
            GameDataManager.Inst.playerSkillData.Clear();
            // playerSkillData was cleared just before, so skill 201000001 can only come back from
            // the PlayerData table passed here.
            AppFacade.instance.SendNotification("SELF_PLAYER_REPLACE_SKILL", lua.GetTable("PlayerData"));
            Assert.NotNull(GameDataManager.Inst.playerSkillData.GetSkillItem(201000001));
        }
        finally
        {
            // false in saved marks a key that had no value; v or nil turns it back into nil so the
            // key is cleared, not set to false.
            lua.DoString("for k, v in pairs(saved) do PlayerData.Set(k, v or nil) end saved = nil");
            foreach (string change in changes) AppFacade.instance.SendNotification(change);
            // Thirty frames let the restored looks load before the collection's next test.
            EngineLoop.Frames(30, 1f / 30);
        }
    }

    [Fact]
    public void SettingsWindowOpensOnTheCurrentPresetAndAppliesAnother()
    {
        City.Enter();
        GameQualityManager quality = GameQualityManager.ins;
        // The preset in force is kept and put back in finally.
        int was = quality.quality;
        // Opened on the third preset, the window is expected to select tab 1 with the outline on.
        quality.SetQuality(GameQualityType.QUALITY_TYPE_THIRD, QualitySetType.LOGIN_TYPE);
        var failures = new List<string>();
        // Only exceptions are collected, and the Empty check at the end fails on any raised while
        // the window was open.
        Application.LogCallback fail = (msg, stack, type) => { if (type == LogType.Exception) failures.Add(msg + stack); };
        Application.logMessageReceived += fail;
        try
        {
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GameQualitySetUI", ModuleParams.act_Open, null, true));
            // The window appears some frames after HANDLE_MODULE; up to 300 are stepped, then two
            // more before its widgets are read.
            for (int i = 0; i < 300 && PopUpCenter.GetWinByName("GameQualitySetUI") == null; i++) EngineLoop.Frame(0.02f);
            EngineLoop.Frames(2, 0.02f);
            UIWindow win = PopUpCenter.GetWinByName("GameQualitySetUI");
            Assert.IsType<GameQualitySetUI>(win);
            var system = win.GetComponentInChildren<GameQualitySystemSetWidget>();
            Assert.True(system.gameObject.activeInHierarchy);
            Assert.Equal(1, system.m_tabPanel.selectedIndex);
            Assert.True(system.m_btnOutLine.value);

            // The lowest preset, chosen on its tab: the manager limits its items and the outline goes.
            system.m_tabPanel.tabButtons[0].value = true;
            // Setting tab 0's value applies the minimum preset at once: the manager, LocalPrefs
            // and the engine's quality level are checked with no frame step.
            Assert.Equal(GameQualityType.QUALITY_TYPE_MIN, quality.quality);
            Assert.Equal(GameQualityType.QUALITY_TYPE_MIN, LocalPrefs.GetInt("Game_Quality_Value"));
            Assert.Equal(0, QualitySettings.GetQualityLevel());
            Assert.False(system.m_btnOutLine.value);

            // The display page starts on its tab with the manager's limits.
            var pages = (UITabPanel)win.GetComponent<UIStorage>().GetObject("TabPanel");
            // Limited before the display page opens, so its toggles must show the manager's limits
            // as they stand when it opens.
            quality.SetQualityItem(GameQualityItem.QUALITY_ITEM_MONSTER, true);
            pages.tabButtons[2].value = true;
            EngineLoop.Frames(1, 0.02f);
            Assert.False(system.gameObject.activeInHierarchy);
            var display = win.GetComponentInChildren<GameQualityCellSetWidght>();
            Assert.True(display.m_btnNormalMonster.value);
            Assert.False(display.m_btnOtherPlayer.value);

            // The close button's click handler is called directly with a null target.
            UIEventListener.Get(win.transform.Find("Button_Close").gameObject).onClick(null);
            EngineLoop.Frames(1, 0.02f);
            Assert.Null(PopUpCenter.GetWinByName("GameQualitySetUI"));
            Assert.Empty(failures);
        }
        finally
        {
            Application.logMessageReceived -= fail;
            // Closed here too, so the window doesn't stay open when an assert fails mid-test.
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GameQualitySetUI", ModuleParams.act_Close));
            quality.SetQuality(was, QualitySetType.LOGIN_TYPE);
        }
    }
}

// Platform and services: the update archive unzip.
public class UpdateToolsTests
{
    /// <summary>
    /// One UTF-8 text entry per pair; the zip's closing data is written when the using block
    /// disposes the stream, so ToArray is taken only after it.
    /// </summary>
    static byte[] Zip(params (string name, string text)[] entries)
    {
        var ms = new MemoryStream();
        using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(ms))
        {
            foreach (var (name, text) in entries)
            {
                zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(name));
                byte[] b = System.Text.Encoding.UTF8.GetBytes(text);
                zip.Write(b, 0, b.Length);
            }
        }
        return ms.ToArray();
    }

    [Fact]
    public void UnzipWritesEntriesUnderTheFolderOnlyAndConfigsByName()
    {
        string root = Path.Combine(Path.GetTempPath(), "services-unzip-" + Guid.NewGuid().ToString("N"));
        // outPath ends in '/', and the checks append entry names straight onto it.
        string outPath = Path.Combine(root, "res") + "/";
        // ../escape.txt tries to leave res, and the check below shows nothing lands in root; the
        // last entry has a non-ASCII name.
        byte[] zip = Zip(("ui/a.txt", "A"), ("b.txt", "B"), ("../escape.txt", "X"), ("conf/界面.bytes", "C"));
        UpdateTools.UnZipFile(zip, outPath);
        Assert.Equal("A", File.ReadAllText(outPath + "ui/a.txt"));
        Assert.Equal("B", File.ReadAllText(outPath + "b.txt"));
        Assert.Equal("C", File.ReadAllText(outPath + "conf/界面.bytes"));
        Assert.False(File.Exists(Path.Combine(root, "escape.txt")));

        // UnPackConf keys entries by bare file name with no folder or extension: conf/界面.bytes
        // under 界面, ui/a.txt under a.
        var conf = UpdateTools.UnPackConf(zip);
        Assert.Equal("C", System.Text.Encoding.UTF8.GetString(conf["界面"]));
        Assert.Equal("A", System.Text.Encoding.UTF8.GetString(conf["a"]));
        Directory.Delete(root, true);
    }
}

// Player data with the scripts of data/lua as the main Lua state: the word filter and the
// friend chat history.
[Collection("Engine")]
public class PlayerDataTests : IClassFixture<ServicesLua>
{
    readonly ServicesLua lua;

    public PlayerDataTests(ServicesLua lua)
    {
        this.lua = lua;
    }

    static byte[] Msg(string text)
    {
        return System.Text.Encoding.UTF8.GetBytes(text);
    }

    [Fact]
    public void ScriptsMaskTheListedWordsAndLeaveCleanTextAlone()
    {
        // 's-c-a-m' spells scam with '-' between letters; it is masked letter by letter with the
        // dashes kept.
        lua.Run(@"
            Services.LoadFilterWords()
            local f = StringFilterLogic.ins
            masked, clean, marked = f:replaceFilterWords('a s-c-a-m here'), f:replaceFilterWords('all clear'), f:containsFilterWords('the scammer', false, false)");
        LuaTable g = lua.Table("_G");
        Assert.Equal("a *-*-*-* here", g["masked"]);
        Assert.Equal("all clear", g["clean"]);
        Assert.Equal(true, g["marked"]);
    }

    [Fact]
    public void ChatHistoryKeepsTheNewestContactsAndMessagesAcrossARestart()
    {
        string was = Application.persistentDataPath;
        // A new temp folder, so no chat file exists yet; finally deletes it and restores the path.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "services-chat-" + Guid.NewGuid().ToString("N"));
        try
        {
            // Limits of 2 contacts and 2 messages each make the trimming visible after six sends.
            lua.Run("Config.tables.friendConfig = { privateChatSaveRoleCount = 2, privateChatSaveRoleMsgCount = 2 }");
            var mgr = new FriendChatInfoMgr();
            // The manager is bound to player 1001 before any save.
            mgr.ReadProtoFromLocal(1001);
            // The second argument is the chat time. When 9 first writes at 11, the contacts' last
            // times are 7 at 10 and 8 at 2, so 8 is the one dropped.
            mgr.SendChatInfoSave(7, 5, new LuaByteBuffer(Msg("a")));
            mgr.SendChatInfoSave(8, 2, new LuaByteBuffer(Msg("b")));
            mgr.SendChatInfoSave(7, 9, new LuaByteBuffer(Msg("c")));
            mgr.SendChatInfoSave(7, 10, new LuaByteBuffer(Msg("d"))); // 7 keeps its two newest: c, d
            mgr.SendChatInfoSave(9, 11, new LuaByteBuffer(Msg("e"))); // a third contact: 8, chatted with longest ago, goes
            mgr.SendChatInfoSave(9, 12, new LuaByteBuffer(Msg("f")));

            // Another player's history is a file of its own.
            var other = new FriendChatInfoMgr();
            other.ReadProtoFromLocal(1002);
            other.SendChatInfoSave(7, 1, new LuaByteBuffer(Msg("x")));

            // After a restart the history comes back from the player's file.
            LuaByteBuffer saved = new FriendChatInfoMgr().GetLocalChatLuaByteBufferData(1001);
            // A fresh manager reads 1001's file, so these values come from disk; 7 holds only c
            // and d, so player 1002's x went to a file of its own.
            var proto = Serializer.Deserialize<com.galmerio.proto.FriendChatSaveProto>(new MemoryStream(saved.buffer));
            // Contacts come back in the order 7, 9.
            Assert.Equal(new uint[] { 7, 9 }, proto.infos.Select(i => i.tagetId));
            Assert.Equal(new[] { "c", "d" }, proto.infos[0].chatList.Select(b => System.Text.Encoding.UTF8.GetString(b)));
            Assert.Equal(new[] { "e", "f" }, proto.infos[1].chatList.Select(b => System.Text.Encoding.UTF8.GetString(b)));
            // lastChatT is the time of 9's newest message, 12.
            Assert.Equal(12ul, proto.infos[1].lastChatT);
        }
        finally
        {
            if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
            Application.persistentDataPath = was;
        }
    }
}

// Settings: quality presets kept in LocalPrefs.
[Collection("Engine")]
public class SettingsTests : IClassFixture<ServicesLua>
{
    /// <summary>
    /// The fixture is taken so the Lua state exists for the class's tests; nothing is kept.
    /// </summary>
    public SettingsTests(ServicesLua lua) { }

    // A fresh store for LocalPrefs; a "restart" reads it back from its file.
    static string FreshPrefs()
    {
        string dir = Path.Combine(Path.GetTempPath(), "services-prefs-" + Guid.NewGuid().ToString("N"));
        // The caller restores the old path and deletes the folder.
        Application.persistentDataPath = dir;
        return dir;
    }

    [Fact]
    public void QualityPresetsMapToMinMidAndMaxAndSurviveARestart()
    {
        string was = Application.persistentDataPath, dir = FreshPrefs();
        try
        {
            // InitManager runs before ins is read, so ins is ready for this test.
            GameQualityManager.InitManager();
            GameQualityManager q = GameQualityManager.ins;
            q.SetQuality(GameQualityType.QUALITY_TYPE_MIN, QualitySetType.LOGIN_TYPE);
            // Presets min, third and max give quality item param 0, 1 and 2, the same engine
            // quality level, and names Low, Medium and High.
            Assert.Equal(0f, q.GetQualityItemParam(GameQualityItem.QUALITY_ITEM_QUALITY));
            Assert.Equal(0, QualitySettings.GetQualityLevel());
            // The minimum preset limits shadow and HDR but not the monster item, which is limited
            // by hand further down.
            Assert.True(q.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_SHADOW));
            Assert.True(q.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_LIMIT_HDR));
            Assert.False(q.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_MONSTER));
            Assert.Equal("Low", q.GetQualityName(q.quality));

            q.SetQuality(GameQualityType.QUALITY_TYPE_THIRD, QualitySetType.LOGIN_TYPE);
            Assert.Equal(1f, q.GetQualityItemParam(GameQualityItem.QUALITY_ITEM_QUALITY));
            Assert.Equal(1, QualitySettings.GetQualityLevel());
            Assert.False(q.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_SHADOW));
            Assert.Equal("Medium", q.GetQualityName(q.quality));

            q.SetQuality(GameQualityType.QUALITY_TYPE_MAX, QualitySetType.LOGIN_TYPE);
            Assert.Equal(2f, q.GetQualityItemParam(GameQualityItem.QUALITY_ITEM_QUALITY));
            Assert.Equal(2, QualitySettings.GetQualityLevel());
            Assert.Equal("High", q.GetQualityName(GameQualityType.QUALITY_TYPE_MAX));

            // One item limited by hand on top of the minimum preset, then a restart.
            q.SetQuality(GameQualityType.QUALITY_TYPE_MIN, QualitySetType.LOGIN_TYPE);
            q.SetQualityItem(GameQualityItem.QUALITY_ITEM_MONSTER, true);
            // Writes LocalPrefs to its file under dir.
            LocalPrefs.Save();
            // Moving the path away and back makes LocalPrefs read dir's file afresh, which stands
            // for the restart.
            Application.persistentDataPath = dir + "-elsewhere";
            Application.persistentDataPath = dir;
            // A manager built and inited by hand reads only what was saved.
            var again = new GameQualityManager();
            again.Init();
            Assert.False(again.NeedAutoSet);
            // The saved value is the preset plus the monster item's number, NeedAutoSet is false
            // because a saved value exists, and the item param is still the minimum's 0.
            Assert.Equal(GameQualityType.QUALITY_TYPE_MIN + (int)GameQualityItem.QUALITY_ITEM_MONSTER, again.quality);
            Assert.Equal(0f, again.GetQualityItemParam(GameQualityItem.QUALITY_ITEM_QUALITY));
        }
        finally
        {
            Application.persistentDataPath = was;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}

// Platform and services: pictures from the storage stand-in through QCloudControl's caches,
// the re-skinned package told by the SDK's app id.
[Collection("Engine")]
public class PlatformTests
{
    [Fact]
    public void OnlyTheSdkPackageWithItsAppIdIsTheReskinnedOne()
    {
        bool sdk = GameVars.isUseSdkLogin;
        int appId = IosExternAot.appId;
        var go = new GameObject("bridge");
        try
        {
            // An iOS bridge is attached before the package checks.
            go.AddComponent<PluginsBridge.BridgeControl>().bridge = new PluginsBridge.IOSBrige();
            IosExternAot.appId = 5100000;
            GameVars.isUseSdkLogin = false;
            // Without SDK login there is no loading texture name, even with app id 5100000.
            Assert.Null(MajiaPackage.GetMajiaLoadingTextureName());
            GameVars.isUseSdkLogin = true;
            Assert.Equal("mqw-cn_loading_1_majia", MajiaPackage.GetMajiaLoadingTextureName());
            IosExternAot.appId = 5100001;
            // Changing only the app id is enough to fail the check.
            Assert.False(MajiaPackage.IsMajiaPackage());
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(go);
            GameVars.isUseSdkLogin = sdk;
            IosExternAot.appId = appId;
        }
    }

    [Fact]
    public void PictureIsFetchedFromStorageOnceThenServedFromItsCaches()
    {
        // Pictures cached on disk land under dir, which finally deletes.
        string was = Application.persistentDataPath, dir = Path.Combine(Path.GetTempPath(), "services-pictures-" + Guid.NewGuid().ToString("N"));
        Application.persistentDataPath = dir;
        try
        {
            QCloudManager.Init("services-bucket", "id", "key", "local", "", false);
            string key = "photo/" + Guid.NewGuid().ToString("N") + ".png";
            // The picture is placed under storeRoot, then the bucket id, then the key.
            string stored = Path.Combine(COSXML.CosXmlServer.storeRoot, QCloudManager.bucketId, key);
            Directory.CreateDirectory(Path.GetDirectoryName(stored));
            // A 3 by 2 PNG, so the size can be checked after the round trip.
            File.WriteAllBytes(stored, new Texture2D(3, 2).EncodeToPNG());

            Texture got = null;
            QCloudControl.ins.GetPicture(key, (t, k, r) => got = t);
            // The fetch completes over frames: up to 300 steps with 5 ms sleeps until the callback
            // fires.
            for (int i = 0; i < 300 && got == null; i++) { EngineLoop.Frame(0.02f); Thread.Sleep(5); }
            Assert.NotNull(got);
            Assert.Equal(3, got.width);
            Assert.Equal(2, got.height);
            Assert.True(File.Exists(Path.Combine(dir, key))); // kept on disk under its key

            // Once fetched the picture comes from memory at once, without storage.
            File.Delete(stored);
            Texture again = null;
            QCloudControl.ins.GetPicture(key, (t, k, r) => again = t);
            // The callback has already run with the same Texture object, before any frame step,
            // though the stored file is gone.
            Assert.Same(got, again);
            // With memory cleared it is read back from the file.
            QCloudControl.ins.ClearAllTexture();
            again = null;
            QCloudControl.ins.GetPicture(key, (t, k, r) => again = t);
            // After ClearAllTexture a new Texture is read from the file under dir, since the
            // stored copy was deleted.
            for (int i = 0; i < 100 && again == null; i++) { EngineLoop.Frame(0.02f); Thread.Sleep(5); }
            Assert.NotNull(again);
            Assert.NotSame(got, again);
            Assert.Equal(3, again.width);
        }
        finally
        {
            Application.persistentDataPath = was;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}

// Reports: error reports, milestones and analytics go to receivers on this machine.
[Collection("Engine")]
public class ReportTests : IClassFixture<ServicesLua>
{
    public ReportTests(ServicesLua lua) { }

    // An HTTP receiver on this machine that keeps each posted body by path.
    class Receiver : IDisposable
    {
        /// <summary>
        /// The listener thread serves requests until Dispose closes it.
        /// </summary>
        readonly HttpListener http = new HttpListener();
        public readonly string url;
        public readonly System.Collections.Concurrent.ConcurrentQueue<(string path, string body)> posts = new System.Collections.Concurrent.ConcurrentQueue<(string, string)>();

        public Receiver()
        {
            // Port 0 gets a free port from the system; the probe is stopped at once so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port + "/";
            http.Prefixes.Add(url);
            http.Start();
            // Each request's path and body are queued and answered with "ok"; Close in Dispose
            // makes GetContext throw, which ends the loop and the thread.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = http.GetContext();
                        posts.Enqueue((ctx.Request.Url.AbsolutePath, new StreamReader(ctx.Request.InputStream).ReadToEnd()));
                        ctx.Response.OutputStream.Write(System.Text.Encoding.UTF8.GetBytes("ok"));
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { http.Close(); }
    }

    static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++)
        {
            EngineLoop.Frame(0.02f);
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void ErrorReportsArePostedOnceEachToTheSetAddress()
    {
        // Both report addresses are kept and restored in finally, and both point at the receiver's
        // /report meanwhile.
        string url = HttpPostDingDingRobot.DingDingRobotURL, errorUrl = HttpPostDingDingRobot.DingDingRobotErrorURL;
        var updates = new GameObject("updates");
        // An UpdateAssetHelp is added only when none is set; the new object is destroyed in
        // finally either way.
        if (GameVars.updateAssetHelp == null) GameVars.updateAssetHelp = updates.AddComponent<UpdateAssetHelp>();
        using var receiver = new Receiver();
        HttpPostDingDingRobot.DingDingRobotURL = HttpPostDingDingRobot.DingDingRobotErrorURL = receiver.url + "report";
        HttpPostDingDingRobot robot = HttpPostDingDingRobot.CreatePost();
        robot.gameObject.SetActive(true); // the process's reporter stays off otherwise (QuietReporter)
        try
        {
            for (int i = 0; i < 2; i++) Debug.LogError("boom at the gate"); // the same report again is not sent
            Debug.LogError("PlayAudioSound, the clip is missing"); // sound errors are not reported
            // After the first post, ten more frames give a second post time to arrive before
            // Single checks.
            RunUntil(() => receiver.posts.Count >= 1);
            EngineLoop.Frames(10, 0.02f);
            var (path, body) = Assert.Single(receiver.posts);
            Assert.Equal("/report", path);
            // The body is JSON with msgtype "text" and the message under text.content.
            var report = (System.Collections.Hashtable)NGUIJson.jsonDecode(body);
            Assert.Equal("text", report["msgtype"]);
            Assert.Contains("boom at the gate", (string)((System.Collections.Hashtable)report["text"])["content"]);
        }
        finally
        {
            robot.gameObject.SetActive(false);
            UnityEngine.Object.DestroyImmediate(updates);
            HttpPostDingDingRobot.DingDingRobotURL = url;
            HttpPostDingDingRobot.DingDingRobotErrorURL = errorUrl;
        }
    }

    [Fact]
    public void MilestonesGoToTheSdkAddressTheBridgeAndTheAnalyticsOncePerType()
    {
        string was = Application.persistentDataPath, dir = Path.Combine(Path.GetTempPath(), "services-dots-" + Guid.NewGuid().ToString("N"));
        Application.persistentDataPath = dir; // a new player: no "old.user" yet
        // Both login flags, the channel and the app info are put back in finally.
        bool sdk = GameVersion.isUseSdkLogin, varsSdk = GameVars.isUseSdkLogin;
        string channel = IosExternAot.mainChannel, appInfo = IosExternAot.appInfo;
        using var receiver = new Receiver();
        var go = new GameObject("bridge");
        try
        {
            GameVersion.isUseSdkLogin = GameVars.isUseSdkLogin = true;
            IosExternAot.appInfo = "{\"sdk_type\":\"ios\",\"app_version\":\"1\"}";
            var control = go.AddComponent<PluginsBridge.BridgeControl>();
            control.bridge = new PluginsBridge.IOSBrige();
            // The config points sdk_url at the receiver's /sdk/, so the milestone goes to /sdk/dot
            // carrying app_id 7.
            control.bridge.setConfigJson("{\"sdk_url\":\"" + receiver.url + "sdk/\",\"app_id\":\"7\",\"main_channel\":\"gm\"}");

            // A milestone posted to the SDK's address from game.json.
            PrintDotGALMERIO.PrintDot(EnumPrintDotType.START_GAME);
            RunUntil(() => receiver.posts.Count >= 1);
            var (path, form) = Assert.Single(receiver.posts);
            Assert.Equal("/sdk/dot", path);
            // data_type=100 goes with START_GAME; sdk_type comes from appInfo and app_id from the
            // config.
            Assert.Contains("data_type=100", form);
            Assert.Contains("sdk_type=ios", form);
            Assert.Contains("app_id=7", form);

            // Milestones reach the analytics once per type.
            var dots = new PrintDotManager();
            // Counted against what flushed already holds, since earlier tests may have sent this
            // event too.
            int before = ThinkingData.Analytics.TDAnalytics.flushed.Count(r => r.name == "start_init_lua");
            dots.PrintDot(EnumPrintDotType.START_INIT_LUA);
            dots.PrintDot(EnumPrintDotType.START_INIT_LUA);
            Assert.Equal(before + 1, ThinkingData.Analytics.TDAnalytics.flushed.Count(r => r.name == "start_init_lua"));

            // A role action goes to the SDK through the bridge, for the channel it is meant for.
            IosExternAot.mainChannel = "xc-tw";
            System.Collections.Hashtable data = PrintDotGALMERIO.GetReportData();
            data.Add("custom_event_name", "load_loading");
            // The recorded call count before the action, so Skip keeps only calls it makes.
            int calls = IosExternAot.calls.Count;
            dots.PrintXCAction(EnumPrintDotActionType.CUSTOM_GAME_EVENT, data);
            string submitted = Assert.Single(IosExternAot.calls.Skip(calls));
            Assert.StartsWith("SubmitExtendData(", submitted);
            // Substring(17, Length - 18) drops the 17 characters of "SubmitExtendData(" and the
            // closing ')', leaving the JSON argument.
            var action = (System.Collections.Hashtable)NGUIJson.jsonDecode(submitted.Substring(17, submitted.Length - 18));
            Assert.Equal(24.0, Convert.ToDouble(action["data_type"]));
            Assert.Equal("load_loading", action["custom_event_name"]);
            // role_level arrives as the string "1".
            Assert.Equal("1", action["role_level"]);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(go);
            GameVersion.isUseSdkLogin = sdk;
            GameVars.isUseSdkLogin = varsSdk;
            IosExternAot.mainChannel = channel;
            IosExternAot.appInfo = appInfo;
            Application.persistentDataPath = was;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}

// One Lua state with the scripts of data/lua for the class's tests, as the main state that
// LuaConfigHelp reaches through LuaPort. LuaConfigHelp, PopUpCenter and others keep the functions
// they looked up in statics: they are dropped at both ends so that they belong to this state alone.
public class ServicesLua : IDisposable
{
    readonly LuaMainState state;

    /// <summary>
    /// Cached functions are cleared before the new state exists, so none from an earlier state is
    /// reused.
    /// </summary>
    public ServicesLua()
    {
        ForgetLuaFunctions();
        new LuaSideTests.DataLua();
        state = new LuaMainState();
        LuaBinder.Bind(state);
        state.Start();
        state.DoFile("Main.lua");
    }

    public void Run(string chunk)
    {
        state.DoString(chunk);
    }

    public LuaTable Table(string name)
    {
        return state.GetTable(name);
    }

    public void Dispose()
    {
        state.Dispose();
        ForgetLuaFunctions();
    }

    /// <summary>
    /// Walks every type in LuaConfigHelp's assembly and nulls each static LuaFunction field that is
    /// neither readonly nor const; open generic types are skipped because their static fields can't
    /// be set without type arguments.
    /// </summary>
    static void ForgetLuaFunctions()
    {
        foreach (Type t in typeof(LuaConfigHelp).Assembly.GetTypes())
            if (!t.ContainsGenericParameters)
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if (f.FieldType == typeof(LuaFunction) && !f.IsInitOnly && !f.IsLiteral) f.SetValue(null, null);
    }
}
