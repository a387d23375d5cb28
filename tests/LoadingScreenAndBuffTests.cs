/*
 * Runs two checks in the entered main city and one against an HTTP receiver on the loopback
 * address. The loading screen test sends show, hide and show notifications back to back and
 * expects the screen to survive the frames that follow. The buff test brings a player into the map
 * through the test server, turns one of its buffs into the other, and removes the player again.
 * The error report test points both report URLs at an HttpListener and reads the posted body back
 * from a worker thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using map;
using role;
using UnityEngine;
using Xunit;
using static City;

// In the main city as the program's start enters it (City in SceneCityTests.cs):
// a loading screen hidden and shown again in one frame, and a buff change on a player.
[Collection("City")]
public class LoadingScreenAndBuffTests
{
    [Fact]
    public void ALoadingScreenShownAgainInTheFrameItIsHiddenStays()
    {
        City.Enter();
        Func<LoadingUI> shown = () => MainView.ins.GetViewContainer("UITopView").GetComponentInChildren<LoadingUI>();
        AppFacade.instance.SendNotification("SHOW_LOADING_UI_FOR_LOAD_SCENE");
        try
        {
            // A quick scene change: the screen is hidden and the next load shows one at once.
            AppFacade.instance.SendNotification("HIDE_LOADING_UI");
            AppFacade.instance.SendNotification("SHOW_LOADING_UI_FOR_LOAD_SCENE");
            // Three frames at 1/30 s give the hide and the second show time to take effect. The
            // screen must still be under UITopView afterwards.
            EngineLoop.Frames(3, 1f / 30f);
            Assert.NotNull(shown());
        }
        finally
        {
            // The screen is hidden even when the test fails, so later tests in the City collection
            // start without it.
            AppFacade.instance.SendNotification("HIDE_LOADING_UI");
            Assert.True(Frames(() => shown() == null));
        }
    }

    [Fact]
    public void ABuffChangeToTheNextListedBuffLeavesItOnce()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        // A player stunned (1230000001) and stealthed (1242000001); the stun turns into stealth.
        ThinRole player = new ThinRole { id = 5901, objectType = 1, typeID = 1, pro = 1, hp = 100, maxHp = 100, name = System.Text.Encoding.UTF8.GetBytes("Other") };
        player.pos = new Position { x = 12, y = 12 };
        player.buffInfoList.Add(new BuffInfo { buffTypeID = 1230000001 });
        player.buffInfoList.Add(new BuffInfo { buffTypeID = 1242000001 });
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = player });
        try
        {
            Assert.True(Frames(() => city.thingsContainer.GetFightRole(5901) != null));
            var info = (CCharacterInfo_Fight)city.thingsContainer.GetFightRole(5901).info;
            // Both buffs listed on entry become effect buffs.
            Assert.Equal(2, info.effectBuffList.Count);
            server.Send(OpCode.MSG_GC_MAP_BUFF_CHANGE_NTF, new BuffChangeNtf { playerID = 5901, oldBuffTypeID = 1230000001, newBuffTypeID = 1242000001 });
            // After the change the stun is gone and only the stealth entry remains. The count
            // drops from 2 to 1; a second stealth entry is not added.
            Assert.True(Frames(() => info.effectBuffList.Count == 1 && info.effectBuffList[0].buffTypeID == 1242000001, 30));
            Assert.Single(info.effectBuffList);
        }
        finally
        {
            // The quit notice removes player 5901, so the shared city is left as it was found.
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5901 });
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5901) == null));
        }
    }
}

// An error report as the reporter posts it (HttpPostDingDingRobot), to a receiver on this machine.
[Collection("Engine")]
public class ErrorReportTests : IClassFixture<ServicesLua>
{
    public ErrorReportTests(ServicesLua lua) { }

    [Fact]
    public void AnErrorReportWithQuotesAndLinesIsValidJsonAndAudioErrorsStayHome()
    {
        var http = new HttpListener();
        // Binding to port 0 lets the OS pick a free port. The listener is stopped at once so
        // HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        http.Prefixes.Add(url);
        http.Start();
        var bodies = new System.Collections.Concurrent.ConcurrentQueue<string>();
        // The thread queues each request body and sends back an empty response. It leaves through
        // the catch when http.Close makes GetContext throw.
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext ctx = http.GetContext();
                    bodies.Enqueue(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    ctx.Response.Close();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        string was = HttpPostDingDingRobot.DingDingRobotURL, wasError = HttpPostDingDingRobot.DingDingRobotErrorURL;
        var updates = new GameObject("updates");
        // An UpdateAssetHelp is added only when GameVars has none. The one made here is destroyed
        // along with updates.
        if (GameVars.updateAssetHelp == null) GameVars.updateAssetHelp = updates.AddComponent<UpdateAssetHelp>();
        HttpPostDingDingRobot.DingDingRobotURL = HttpPostDingDingRobot.DingDingRobotErrorURL = url + "report";
        HttpPostDingDingRobot robot = HttpPostDingDingRobot.CreatePost();
        robot.gameObject.SetActive(true);
        try
        {
            Debug.LogError("Sound clip \"Hit\" is missing"); // a sound error is not reported
            Debug.LogError("The \"gate\" is shut\n\tat Gate.Open()");
            // Waits up to 300 frames, with 5 ms sleeps, for the first body. The 10 extra frames
            // give any second, unwanted report time to arrive before the count check.
            for (int i = 0; i < 300 && bodies.IsEmpty; i++) { EngineLoop.Frame(0.02f); Thread.Sleep(5); }
            EngineLoop.Frames(10, 0.02f);
            // Exactly one body arrives, which shows the sound error was not posted.
            string body = Assert.Single(bodies);
            // The body parses as JSON, so the quotes, newline and tab in the message were escaped.
            using var report = System.Text.Json.JsonDocument.Parse(body);
            string content = report.RootElement.GetProperty("text").GetProperty("content").GetString();
            Assert.Contains("The \"gate\" is shut\n\tat Gate.Open()", content);
        }
        finally
        {
            robot.gameObject.SetActive(false);
            UnityEngine.Object.DestroyImmediate(updates);
            HttpPostDingDingRobot.DingDingRobotURL = was;
            HttpPostDingDingRobot.DingDingRobotErrorURL = wasError;
            // Closing the listener ends the receiver thread's blocking GetContext.
            http.Close();
        }
    }
}
