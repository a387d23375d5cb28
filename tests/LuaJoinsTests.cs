using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using LuaInterface;
using ThinkingData.Analytics;
using UnityEngine;
using Xunit;
using static City;

// The Lua side's joins in the main city the start enters: the city's own Lua
// state (data/lua) shows tips in the C# tip windows and reaches characters, sound, voice and picture
// storage through the bindings LuaBinder registers. They use the city of the scene tests (City in
// SceneCityTests.cs).
[Collection("City")]
public class LuaJoinsTests
{
    static void Lua(string chunk)
    {
        LuaMainState.instance.DoString(chunk);
    }

    static T Top<T>() where T : Component { return MainView.ins.GetViewContainer("UITopView").GetComponentInChildren<T>(); }

    [Fact]
    public void TipsShowInTheirWindowsAndTheConfirmsAnswerGoesBackToItsCaller()
    {
        City.Enter();
        try
        {
            TipCenter.ClearSystemTip(); // tips that other tests left queued
            // A tip window of another test's UI root, gone with it, is forgotten.
            if (ModuleManager.instance.HasModule("SystemTip") && ModuleManager.instance.GetModule("SystemTip") == null) ModuleManager.instance.DelModule("SystemTip");
            PopUpCenter.LuaChatTipUtilShowSysTip("the server restarts soon");
            PopUpCenter.LuaChatTipUtilShowSysPopTip("not enough gold");
            PopUpCenter.LuaChatTipUtilShowPopTip("got a sword");
            Assert.True(Frames(() => TopUpCenter.GetWinByName("SystemGotTip") is SystemGotTip got
                && (got.GetComponent<UIStorage>().GetObject("tipNode1") as SystemGotTipItem).richLabel.text == "got a sword"));
            Assert.Equal("the server restarts soon", (TopUpCenter.GetWinByName("SystemTip").GetComponent<UIStorage>().GetObject("m_GoTipLabel") as SystemTipItem).richLabel.label.text);
            Assert.Equal("not enough gold", (TopUpCenter.GetWinByName("SystemPopTip").GetComponent<UIStorage>().GetObject("m_labelInfo") as RichLabel).text);

            // A confirm shows on the loading tip prompt; its buttons answer the caller.
            string answer = null;
            PopUpCenter.ShowTipComfirmUI(PopUpCenter.UIConfirmTip_Type.DOUBLE_BTN_TEXT, "System", "Leave the team?", 0, "", ok => answer = "ok", () => answer = "cancel");
            LoadingTipPanel tip = Top<LoadingTipPanel>();
            Assert.Equal("Leave the team?", tip.descLabel.text);
            Assert.True(tip.cancelBtn.activeSelf);
            tip.cancelBtn.SendMessage("OnClick");
            Assert.Equal("cancel", answer);
            EngineLoop.Frame(1f / 30f);
            Assert.Null(Top<LoadingTipPanel>());

            PopUpCenter.ShowTipComfirmUI(PopUpCenter.UIConfirmTip_Type.SINGLE_BTN_TEXT, "System", "Saved.", 0, "", ok => answer = "ok " + ok);
            tip = Top<LoadingTipPanel>();
            Assert.False(tip.cancelBtn.activeSelf);
            tip.sureBtnBtn.SendMessage("OnClick");
            Assert.Equal("ok False", answer);
        }
        finally
        {
            TipCenter.ClearSystemTip();
        }
    }

    [Fact]
    public void ScriptsReachCharactersSoundVoiceAndStoredPicturesThroughTheirBindings()
    {
        City.Enter();
        string shot = Path.Combine(Application.persistentDataPath, "shot.png"), key = "photo/" + Guid.NewGuid().ToString("N") + ".png";
        File.WriteAllBytes(shot, new Texture2D(3, 2).EncodeToPNG());
        Lua(@"joins = {}
            local info = SceneCharacterInfoToLua.GetCharacterInfo(PlayerData.values.id)
            joins.job, joins.maxHp = info.job, info.maxHp
            joins.hero = SceneCharacterInfoToLua.GetCharacter(PlayerData.values.id) == SceneCharacterInfoToLua.GetMainCharacter()
            joins.nobody = SceneCharacterInfoToLua.GetCharacter(404) == nil
            SoundManager.ins:PlayDialog('Sound/Dialog/Dialog02.unity3d')
            QCloudManager.UploadObject('" + shot + "', '" + key + @"', function(ok, key)
                joins.uploaded = ok
                ThinkDataManager.SendThinkingAnalyticsEvent('photo_shared', { key = key })
                QCloudControl.ins:GetPicture(key, function(texture) joins.picture = texture end)
            end)
            Main.AddListener('MSG_VOICE_UPLOAD_SUCC', function(body) GvoiceMgr.ins:PlayMsgVoice(body[0]) end)
            Main.AddListener('MSG_VOICE_PLAY_FINISH', function() joins.played = true end)");
        LuaTable joins = LuaMainState.instance.GetTable("joins");
        Assert.Equal(1, Convert.ToInt32(joins["job"]));
        Assert.Equal(1000, Convert.ToInt32(joins["maxHp"]));
        Assert.Equal(true, joins["hero"]);
        Assert.Equal(true, joins["nobody"]);

        // The voice engine takes its message key 4 s after it starts.
        Assert.True(Frames(() => { Lua("GvoiceMgr.ins:StartMsgVoiceRecord()"); return GvoiceMgr.ins.IsOnMsgRecord; }, 200));
        Lua("GvoiceMgr.ins:StopMsgVoiceRecord(2)");
        Func<string, string> playing = group => SoundMixGroup.GetAudioSourceByMixGroupName(group).clip?.name;
        Assert.True(Frames(() => joins["played"] != null && joins["picture"] != null && playing("BGMusic") == MapConfigUtil.GetMapItemCfg(MainCityModule.instance.mapId).mapBGMusic && playing("SpeekMusic") == "Dialog02"));
        Assert.Equal(true, joins["uploaded"]);
        Assert.Equal(3, ((Texture)joins["picture"]).width);
        Assert.Contains(TDAnalytics.flushed, r => r.name == "photo_shared" && (string)r.properties["key"] == key);
    }

    [Fact]
    public void AViewBundleClearedFromTheLoaderIsDisposed()
    {
        City.Enter();
        const string url = "UI/ModuleUI/MonsterEditorPanel.bundle.unity3d";
        bool loaded = false;
        GameVars.loader.Load(url, () => loaded = true);
        Assert.True(Frames(() => loaded));
        var views = GameVars.loader.GetData_Obj<AssetContainer>(url);
        Assert.NotNull(views.LoadAsset("MonsterEditorPanel"));
        AssetsManager.ClearAsset(url);
        Assert.Null(views.LoadAsset("MonsterEditorPanel"));
    }
}

// A package that reports, as the host runs it: against the update server stand-in and a game
// server of the test's own, on the ports the settings name. The game server's one message cannot be
// read: the error logged after START_UP is posted to the update server's /report, and the start's
// milestones went to the analytics.
public class ReportingStartTests
{
    static int Port(string file, string pattern)
    {
        return int.Parse(Regex.Match(File.ReadAllText(Path.Combine(StartTests.root, file)), pattern).Groups[1].Value);
    }

    [Fact]
    public void AnErrorAfterStartUpIsPostedToTheUpdateServerAndTheMilestonesWereTracked()
    {
        string tmp = Path.Combine(Path.GetTempPath(), "reporting-start-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(tmp);
        var game = new TcpListener(IPAddress.Loopback, Port("data/lua/Config/server.lua", @"gameServer = ""127\.0\.0\.1:(\d+)"""));
        game.Start();
        new Thread(() =>
        {
            try
            {
                using TcpClient client = game.AcceptTcpClient();
                // 1007, then a move notice whose payload is no message: 10-byte header (id, length, check).
                byte[] frames = { 0xef, 0x03, 10, 0, 0, 0, 0xbc, 0, 0, 0, 0xd6, 0x07, 13, 0, 0, 0, 0xbc, 0, 0, 0, 0xff, 0xff, 0xff };
                client.GetStream().Write(frames);
                client.GetStream().ReadByte();
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        StringBuilder updates = new StringBuilder(), log = new StringBuilder();
        Process server = StartTests.UpdateServer(tmp, updates);
        Process host = StartTests.Start("host", "Host", "LMainApp 900", tmp, log);
        try
        {
            for (int i = 0; i < 600 && !host.HasExited; i++)
            {
                lock (updates) if (updates.ToString().Contains("POST /report 200")) break;
                Thread.Sleep(50);
            }
        }
        finally
        {
            if (!host.HasExited) host.Kill();
            if (!server.HasExited) server.Kill();
            host.WaitForExit();
            server.WaitForExit();
            game.Stop();
            Directory.Delete(tmp, true);
        }
        Assert.Contains("Lua: START_UP", log.ToString());
        Assert.Matches(@"POST /report: \{""msgtype"":""text"".*\\n.*EndOfStreamException", updates.ToString());
        foreach (string milestone in new[] { "start_game", "check_update_assets", "start_init_lua" })
            Assert.Contains("SendThinkingAnalyticsEvent 2 : " + milestone, log.ToString());
    }
}

// The test process keeps one error reporter, switched off: the starts and Lua hosts that tests make
// (LMainApp, LuaMain) would post the errors they log to the address the scripts set, a server the
// tests do not run. A test of reports switches it on for a receiver of its own.
static class QuietReporter
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void SwitchOff()
    {
        HttpPostDingDingRobot.CreatePost().gameObject.SetActive(false);
    }
}
