/*
 * Checks three things against the running engine: the max quality preset reads back its name and
 * item parameter, a file download that can never connect reports one error, and a voice message
 * whose file can't be fetched mutes the sound and then gives it back. Each test changes shared
 * static state (the persistent path, the asset cache path, the update root URL, the asset version
 * list, the sound mute flags), saves it first and restores it in a finally block. Waiting is done
 * by stepping EngineLoop frames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.tornevex.proto;
using UnityEngine;
using Xunit;

// The quality presets (settings) and the update downloads.
[Collection("Engine")]
public class QualityAndDownloadTests : IClassFixture<ServicesLua>
{
    public QualityAndDownloadTests(ServicesLua lua) { }

    [Fact]
    public void MaxQualityPresetKeepsItsMaskAndName()
    {
        string was = Application.persistentDataPath;
        // A uniquely named temp directory, set before InitManager so anything the manager writes
        // under the persistent path is removed with it.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "quality-prefs-" + Guid.NewGuid().ToString("N"));
        GameQualityManager.InitManager();
        GameQualityManager q = GameQualityManager.ins;
        // The preset in force before the test, set back in the finally block so later tests see
        // the same quality.
        int before = q.quality;
        try
        {
            q.SetQuality(GameQualityType.QUALITY_TYPE_MAX, QualitySetType.LOGIN_TYPE);
            Assert.Equal(GameQualityType.QUALITY_TYPE_MAX, q.quality);
            Assert.Equal("High", q.GetQualityName(q.quality));
            Assert.Equal(2f, q.GetQualityItemParam(GameQualityItem.QUALITY_ITEM_QUALITY));
        }
        finally
        {
            // Set back while the temporary path is still current, so the restore happens under it
            // before that directory is deleted and the old path returns.
            q.SetQuality(before, QualitySetType.LOGIN_TYPE);
            if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
            Application.persistentDataPath = was;
        }
    }

    [Fact]
    public void DownloadThatFailsEveryTryIsReportedAndFreesTheQueue()
    {
        // The trailing slash is part of the value given to GameVars.localCacheAssetPath.
        string cache = Path.Combine(Path.GetTempPath(), "download-cache-" + Guid.NewGuid().ToString("N")) + "/";
        string savedCache = GameVars.localCacheAssetPath, savedRoot = HttpHelp.rootUrl;
        Directory.CreateDirectory(cache);
        GameVars.localCacheAssetPath = cache;
        try
        {
            var list = new ResouceVersion { version = 2 };
            // The list holds one entry, gone.txt, whose version (2) differs from its localVersion
            // (1).
            list.versionFiles.Add(new FileVersion { fileName = "gone.txt", fileMD5Name = "0123456789abcdef0123456789abcdef.ugm", version = 2, localVersion = 1, size = 4 });
            AssetVersion.instance.Init(null, list);
            // A port that nothing listens on: every attempt fails to connect.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port; stopping the listener right after reading
            // it frees that port again.
            probe.Start();
            HttpHelp.rootUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var reports = new List<string>();
            // Both callbacks append to one list: a success adds what it is handed, and a failure
            // adds "error " plus the key, so the list records every outcome in order.
            HttpDldFile.instance.Load("gone.txt", reports.Add, (key, error) => reports.Add("error " + key));
            var clock = System.Diagnostics.Stopwatch.StartNew();
            // Stops at the first report or after 10 s of wall-clock time; the short sleeps let the
            // download's failed attempts run between frames.
            while (reports.Count == 0 && clock.Elapsed.TotalSeconds < 10)
            {
                EngineLoop.Frame(0.02f);
                Thread.Sleep(5);
            }
            // Exactly one entry: no success and no second failure report for the same key.
            Assert.Equal(new[] { "error gone.txt" }, reports);
            Assert.False(HttpDldFile.instance.HasWaitWrite());
        }
        finally
        {
            // Clears the version list set up above.
            AssetVersion.instance.Init(null, null);
            GameVars.localCacheAssetPath = savedCache;
            HttpHelp.rootUrl = savedRoot;
            Directory.Delete(cache, true);
        }
    }
}

// In the main city (City in SceneCityTests.cs): voice messages.
[Collection("City")]
public class VoiceDownloadCityTests
{
    [Fact]
    public void VoiceMessageThatFailsToDownloadGivesTheSoundBack()
    {
        City.Enter();
        GvoiceMgr voice = GvoiceMgr.ins;
        SoundManager sound = SoundManager.ins;
        bool sceneMute = sound.sceneMute, audioMute = sound.audioMute;
        try
        {
            // The message key is asked for 4 s after the engine's set-up.
            EngineLoop.Frames(5, 1f);
            // Both flags start cleared, so the mute checked next can only come from PlayMsgVoice.
            sound.sceneMute = false;
            sound.audioMute = false;
            voice.PlayMsgVoice("no-such-file");
            Assert.True(sound.audioMute);
            // Two frames of 1/30 s are enough for the failed fetch to hand both flags back.
            EngineLoop.Frames(2, 1f / 30);
            Assert.False(sound.audioMute);
            Assert.False(sound.sceneMute);
        }
        finally
        {
            sound.sceneMute = sceneMute;
            sound.audioMute = audioMute;
        }
    }
}
