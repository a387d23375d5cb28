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
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "quality-prefs-" + Guid.NewGuid().ToString("N"));
        GameQualityManager.InitManager();
        GameQualityManager q = GameQualityManager.ins;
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
            q.SetQuality(before, QualitySetType.LOGIN_TYPE);
            if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
            Application.persistentDataPath = was;
        }
    }

    [Fact]
    public void DownloadThatFailsEveryTryIsReportedAndFreesTheQueue()
    {
        string cache = Path.Combine(Path.GetTempPath(), "download-cache-" + Guid.NewGuid().ToString("N")) + "/";
        string savedCache = GameVars.localCacheAssetPath, savedRoot = HttpHelp.rootUrl;
        Directory.CreateDirectory(cache);
        GameVars.localCacheAssetPath = cache;
        try
        {
            var list = new ResouceVersion { version = 2 };
            list.versionFiles.Add(new FileVersion { fileName = "gone.txt", fileMD5Name = "0123456789abcdef0123456789abcdef.ugm", version = 2, localVersion = 1, size = 4 });
            AssetVersion.instance.Init(null, list);
            // A port that nothing listens on: every attempt fails to connect.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            HttpHelp.rootUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var reports = new List<string>();
            HttpDldFile.instance.Load("gone.txt", reports.Add, (key, error) => reports.Add("error " + key));
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (reports.Count == 0 && clock.Elapsed.TotalSeconds < 10)
            {
                EngineLoop.Frame(0.02f);
                Thread.Sleep(5);
            }
            Assert.Equal(new[] { "error gone.txt" }, reports);
            Assert.False(HttpDldFile.instance.HasWaitWrite());
        }
        finally
        {
            AssetVersion.instance.Init(null, null);
            GameVars.localCacheAssetPath = savedCache;
            HttpHelp.rootUrl = savedRoot;
            Directory.Delete(cache, true);
        }
    }

    // Runs frames until the writes and requests a test waits for (on worker threads) are done, up to ten seconds.
    static void RunUntil(Func<bool> done)
    {
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < 10)
        {
            EngineLoop.Frame(0.02f);
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void WriteQueueWhoseLastItemsNeedNoWritingStillReportsTheBatchDone()
    {
        string cache = Path.Combine(Path.GetTempPath(), "save-cache-" + Guid.NewGuid().ToString("N")) + "/";
        string savedCache = GameVars.localCacheAssetPath;
        Directory.CreateDirectory(cache);
        GameVars.localCacheAssetPath = cache;
        LocalFileSave save = LocalFileSave.instance;
        int done = 0;
        Action onDone = () => done++;
        save.onAllWriteDone += onDone;
        try
        {
            var list = new ResouceVersion { version = 2 };
            foreach (string name in new[] { "a", "b" })
            {
                File.WriteAllText(cache + name + ".src", name);
                list.versionFiles.Add(new FileVersion { fileName = name + ".txt", fileMD5Name = name + ".ugm", version = 2, localVersion = 1, size = 1 });
            }
            AssetVersion.instance.Init(null, list);
            var a = new WWW("file://" + cache + "a.src");
            var b = new WWW("file://" + cache + "b.src");
            RunUntil(() => a.isDone && b.isDone);

            save.Push(a, "a.txt");
            save.Push(b, "b.txt");
            EngineLoop.Frame(0.02f); // a's write starts; b waits
            Assert.NotNull(save.curWritePath);
            AssetVersion.instance.UpdateLocalMD5("b.txt"); // b is stored another way meanwhile
            RunUntil(() => done > 0);
            Assert.Equal(1, done);
            Assert.False(save.HasWaitWrite());
            EngineLoop.Frames(10, 0.02f); // the version list is saved in this cache
        }
        finally
        {
            save.onAllWriteDone -= onDone;
            AssetVersion.instance.Init(null, null);
            GameVars.localCacheAssetPath = savedCache;
            Directory.Delete(cache, true);
        }
    }

    [Fact]
    public void QueuedDownloadIsStoredUnderItsListedMd5NameAndRecorded()
    {
        string cache = Path.Combine(Path.GetTempPath(), "save-cache-" + Guid.NewGuid().ToString("N")) + "/";
        string savedCache = GameVars.localCacheAssetPath;
        Directory.CreateDirectory(cache);
        GameVars.localCacheAssetPath = cache;
        LocalFileSave save = LocalFileSave.instance;
        int done = 0;
        Action onDone = () => done++;
        save.onAllWriteDone += onDone;
        try
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes("the new config");
            string md5Name = Convert.ToHexString(System.Security.Cryptography.MD5.HashData(bytes)).ToLower() + ".ugm";
            var list = new ResouceVersion { version = 2 };
            list.versionFiles.Add(new FileVersion { fileName = "config.txt", fileMD5Name = md5Name, version = 2, localVersion = 1, size = bytes.Length });
            AssetVersion.instance.Init(null, list);
            File.WriteAllBytes(cache + "config.src", bytes);
            var loader = new WWW("file://" + cache + "config.src");
            RunUntil(() => loader.isDone);

            save.Push(loader, "config.txt");
            RunUntil(() => done > 0);
            Assert.Equal(bytes, File.ReadAllBytes(cache + md5Name)); // where the loader reads it
            Assert.False(AssetVersion.instance.IsAssetNeedUpdate("config.txt"));
            EngineLoop.Frames(10, 0.02f); // the version list is saved in this cache
        }
        finally
        {
            save.onAllWriteDone -= onDone;
            AssetVersion.instance.Init(null, null);
            GameVars.localCacheAssetPath = savedCache;
            Directory.Delete(cache, true);
        }
    }

    [Fact]
    public void DownloadsStoppedByANetworkDropStartAgainAndTheBatchEndsOnceAllAreStored()
    {
        string cache = Path.Combine(Path.GetTempPath(), "predownload-cache-" + Guid.NewGuid().ToString("N")) + "/";
        string savedCache = GameVars.localCacheAssetPath, savedRoot = HttpHelp.rootUrl;
        Directory.CreateDirectory(cache);
        GameVars.localCacheAssetPath = cache;
        // An update server that holds every answer until it is let go, each on a thread of its own.
        var files = new Dictionary<string, byte[]>();
        var list = new ResouceVersion { version = 2 };
        for (int i = 0; i < 25; i++)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes("file " + i);
            var file = new FileVersion { fileName = "f" + i, fileMD5Name = Convert.ToHexString(System.Security.Cryptography.MD5.HashData(bytes)).ToLower() + ".ugm", version = 2, localVersion = 1, size = bytes.Length };
            list.versionFiles.Add(file);
            files["/ver/2/" + file.fileMD5Name] = bytes;
        }
        var http = new HttpListener();
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        HttpHelp.rootUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        http.Prefixes.Add(HttpHelp.rootUrl + "/");
        http.Start();
        var answer = new ManualResetEventSlim();
        int asked = 0;
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext ctx = http.GetContext();
                    Interlocked.Increment(ref asked);
                    new Thread(() =>
                    {
                        answer.Wait();
                        try { ctx.Response.OutputStream.Write(files[ctx.Request.Url.AbsolutePath]); ctx.Response.Close(); }
                        catch (Exception) { }
                    }) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        try
        {
            AssetVersion.instance.Init(null, list);
            int ends = 0, storedAtEnd = -1;
            HttpPreDldFile.instance.Load(list.versionFiles, cache, 25 * 6, () =>
            {
                ends++;
                storedAtEnd = list.versionFiles.FindAll(f => File.Exists(cache + f.fileMD5Name)).Count;
            });
            RunUntil(() => asked >= 10);
            EngineLoop.Frames(3, 0.02f);
            Assert.Equal(10, asked);

            Application.internetReachability = NetworkReachability.NotReachable;
            EngineLoop.Frame(0.02f);
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            EngineLoop.Frames(2, 0.02f); // loading starts again a frame after the network is back
            RunUntil(() => asked >= 20);
            answer.Set();
            RunUntil(() => ends > 0 && !HttpPreDldFile.instance.enabled);
            EngineLoop.Frames(10, 0.02f);
            Assert.Equal(1, ends);
            Assert.Equal(25, storedAtEnd);
            Assert.All(list.versionFiles, f => Assert.False(AssetVersion.instance.IsAssetNeedUpdate(f.fileName)));
        }
        finally
        {
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            answer.Set();
            http.Close();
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
            sound.sceneMute = false;
            sound.audioMute = false;
            voice.PlayMsgVoice("no-such-file");
            Assert.True(sound.audioMute);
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
