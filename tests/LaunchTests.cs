/*
 * Exercises hot update, download, version-list merging, bundle loading, config decoding and the
 * loading screens against a per-test temp cache that GameVars.localCacheAssetPath points at, with
 * every global the class changes restored in Dispose. Server is a local HttpListener standing in
 * for the update server: it serves queued bodies per path, records each asked path, and can hold
 * all answers so that requests stay in flight. Entry builds version-list rows whose lowercase MD5
 * hex plus ".ugm" is both the stored file name and the last part of the "/ver/{version}/" download
 * path. RunUntil pumps engine frames while worker threads finish. Launcher brings up the
 * loading-screen stack and puts back the process-wide state it touches.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using com.tornevex.proto;
using LoadUtil;
using UnityEngine;
using Xunit;

// The launch chain's asset jobs: hot update, asset loading and config tables, each
// on a local cache folder of its own; the update server is a listener of the test's own.
[Collection("Engine")]
public class LaunchTests : IDisposable
{
    /// <summary>
    /// The Guid "N" form makes the folder unique per test instance, and the trailing slash matters
    /// because file names are appended to it by plain concatenation (cache + name).
    /// </summary>
    readonly string cache = Path.Combine(Path.GetTempPath(), "launch-" + Guid.NewGuid().ToString("N")) + "/";
    /// <summary>
    /// Field initializers run before the constructor body, so these hold the values from before the
    /// constructor repoints the cache; Dispose writes them back.
    /// </summary>
    readonly string savedCache = GameVars.localCacheAssetPath, savedFileStr = GameVars.fileStr, savedRoot = HttpHelp.rootUrl, savedUpdateUrl = UpdateAssetHelp.updateUrl;

    public LaunchTests()
    {
        Directory.CreateDirectory(cache);
        GameVars.localCacheAssetPath = cache;
        // Set for the test's lifetime and restored from savedFileStr in Dispose.
        GameVars.fileStr = "file://";
    }

    public void Dispose()
    {
        // Hands the shared AssetVersion singleton no lists before the folder it saves into is
        // removed.
        AssetVersion.instance.Init(null, null);
        GameVars.localCacheAssetPath = savedCache;
        GameVars.fileStr = savedFileStr;
        HttpHelp.rootUrl = savedRoot;
        UpdateAssetHelp.updateUrl = savedUpdateUrl;
        // The recursive delete removes everything the test stored, including downloaded files and
        // the saved version list.
        Directory.Delete(cache, true);
    }

    // An update server: each path answers its replies in turn (the last one repeats); it notes what is asked
    // and holds every answer while `answer` is reset.
    class Server : IDisposable
    {
        readonly HttpListener http = new HttpListener();
        /// <summary>
        /// Starts set, so requests are answered at once; a test calls Reset to hold every answer
        /// thread at Wait and Set to release them all.
        /// </summary>
        public readonly ManualResetEventSlim answer = new ManualResetEventSlim(true);
        /// <summary>
        /// Maps a request path to its remaining bodies; it is locked because Serve runs on the test
        /// thread while answer threads read it.
        /// </summary>
        readonly Dictionary<string, Queue<byte[]>> files = new Dictionary<string, Queue<byte[]>>();
        public readonly string url;
        /// <summary>
        /// Filled on the accept thread and read by the test, hence the concurrent queue; paths are
        /// in arrival order.
        /// </summary>
        public readonly ConcurrentQueue<string> asked = new ConcurrentQueue<string>();

        public Server()
        {
            // Binding port 0 makes the OS pick a free loopback port, which is read and released so
            // the HttpListener can claim it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end with a slash.
            http.Prefixes.Add(url + "/");
            http.Start();
            // The accept loop blocks in GetContext; closing the listener in Dispose makes it
            // throw, and the outer catch ends the thread.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = http.GetContext();
                        // The path is recorded before the answer is held, so a test can count
                        // requests that are still in flight.
                        asked.Enqueue(ctx.Request.Url.AbsolutePath);
                        // One thread per request keeps held answers from blocking later accepts;
                        // the ten-at-a-time test needs ten requests outstanding together.
                        new Thread(() =>
                        {
                            answer.Wait();
                            byte[] body = null;
                            lock (files)
                                if (files.TryGetValue(ctx.Request.Url.AbsolutePath, out Queue<byte[]> replies))
                                    body = replies.Count > 1 ? replies.Dequeue() : replies.Peek();
                            try
                            {
                                // A path that was never served gets 404 and no body.
                                if (body == null) ctx.Response.StatusCode = 404;
                                else ctx.Response.OutputStream.Write(body);
                                // Close sends the response.
                                ctx.Response.Close();
                            }
                            catch (Exception) { }
                        }) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Replaces any queue already set for the path.
        /// </summary>
        public void Serve(string path, params byte[][] replies) { lock (files) files[path] = new Queue<byte[]>(replies); }
        /// <summary>
        /// Releases held answers first so their threads finish, then closes the listener, which
        /// ends the accept loop.
        /// </summary>
        public void Dispose() { answer.Set(); http.Close(); }
    }

    /// <summary>
    /// The tests mark a file as stale by giving a list row a localVersion below its version; size
    /// is the byte count of the contents.
    /// </summary>
    static FileVersion Entry(string name, byte[] bytes, int version, int localVersion)
    {
        string md5 = Convert.ToHexString(System.Security.Cryptography.MD5.HashData(bytes)).ToLower();
        return new FileVersion { fileName = name, fileMD5Name = md5 + ".ugm", version = version, localVersion = localVersion, size = bytes.Length };
    }

    /// <summary>
    /// protobuf-net bytes of a message, used as bodies the listener returns.
    /// </summary>
    static byte[] Proto<T>(T message)
    {
        var ms = new MemoryStream();
        ProtoBuf.Serializer.Serialize(ms, message);
        return ms.ToArray();
    }

    /// <summary>
    /// Reads back the version list that AssetVersion saved into this test's cache.
    /// </summary>
    ResouceVersion Saved()
    {
        using FileStream f = File.OpenRead(cache + UpdateAssetHelp.versionFileName);
        return ProtoBuf.Serializer.Deserialize<ResouceVersion>(f);
    }

    // Runs frames until the reads and requests a test waits for (on worker threads) are done, up to ten seconds.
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
    public void ServerListMergesIntoTheLocalOneKeepingDroppingAndMarkingStaleFiles()
    {
        // Every row shares these bytes, so the MD5 names are equal and only the version numbers
        // tell the files apart.
        byte[] b = Encoding.UTF8.GetBytes("b");
        var package = new ResouceVersion { version = 1 };
        package.versionFiles.Add(Entry("packageOnly", b, 1, 1));
        var local = new ResouceVersion { version = 1 };
        foreach (string name in new[] { "kept", "changed", "gone" }) local.versionFiles.Add(Entry(name, b, 1, 1));
        AssetVersion.instance.Init(package, local); // a saved local list wins over the package's
        Assert.Null(AssetVersion.instance.GetServerFileInfo("packageOnly"));

        // kept matches the local version 1, changed moves to 2, new has no local row, and gone is
        // missing from the server list.
        var server = new ResouceVersion { version = 2 };
        server.versionFiles.Add(Entry("kept", b, 1, 0));
        server.versionFiles.Add(Entry("changed", b, 2, 0));
        server.versionFiles.Add(Entry("new", b, 2, 0));
        AssetVersion.instance.InitServer(server);
        Assert.False(AssetVersion.instance.IsAssetNeedUpdate("kept"));
        Assert.True(AssetVersion.instance.IsAssetNeedUpdate("changed"));
        Assert.True(AssetVersion.instance.IsAssetNeedUpdate("new"));
        // A file absent from the server list is dropped from the merge.
        Assert.Null(AssetVersion.instance.GetServerFileInfo("gone"));
        // The merged list is saved at once, with each file's local version.
        ResouceVersion saved = Saved();
        Assert.Equal(2, saved.version);
        // kept and changed carry their local version 1 over, while new takes the server row's 0;
        // sorting makes the check independent of list order.
        Assert.Equal(new[] { "changed:1", "kept:1", "new:0" }, saved.versionFiles.Select(f => f.fileName + ":" + f.localVersion).OrderBy(s => s));

        // A file marked current is saved ten frames later.
        Assert.True(AssetVersion.instance.UpdateLocalMD5("changed"));
        EngineLoop.Frames(10, 0.02f);
        Assert.Equal(2, Saved().versionFiles.Single(f => f.fileName == "changed").localVersion);
    }

    [Fact]
    public void NoServerListLeavesTheLocalListAsItIsAndSavesIt()
    {
        var local = new ResouceVersion { version = 3 };
        local.versionFiles.Add(Entry("kept", Encoding.UTF8.GetBytes("b"), 3, 3));
        AssetVersion.instance.Init(null, local);
        // A null server list stands for an unreachable server.
        AssetVersion.instance.InitServer(null);
        Assert.False(AssetVersion.instance.IsAssetNeedUpdate("kept"));
        // Saved even without a server list, with the local version 3 unchanged.
        ResouceVersion saved = Saved();
        Assert.Equal(3, saved.version);
        Assert.Equal("kept", saved.versionFiles.Single().fileName);
    }

    [Fact]
    public void DownloadWhoseMd5DoesNotMatchIsFetchedAgainThenStoredAndRecorded()
    {
        // The short body has a different MD5 from the listed one, so it cannot be accepted.
        byte[] good = Encoding.UTF8.GetBytes("the new config"), bad = Encoding.UTF8.GetBytes("cut short");
        FileVersion file = Entry("localGameConfig.txt", good, 2, 1);
        var list = new ResouceVersion { version = 2 };
        list.versionFiles.Add(file);
        AssetVersion.instance.Init(null, list);
        using var server = new Server();
        // The download path is the version folder followed by the listed stored name.
        string path = "/ver/2/" + file.fileMD5Name;
        // The first ask gets the bad body, the second and later ones get the good body.
        server.Serve(path, bad, good);
        // Points HttpHelp's downloads at the listener.
        HttpHelp.rootUrl = server.url;

        var reports = new List<string>();
        // The success callback receives the key, and an error would add an "error" entry instead.
        HttpDldFile.instance.Load("localGameConfig.txt", reports.Add, (key, error) => reports.Add("error " + error));
        RunUntil(() => reports.Count > 0);
        // A single success and no error, although the first body failed its check.
        Assert.Equal(new[] { "localGameConfig.txt" }, reports);
        // The mismatched body caused exactly one more ask of the same path.
        Assert.Equal(new[] { path, path }, server.asked);
        Assert.Equal(good, File.ReadAllBytes(cache + file.fileMD5Name));
        // No leftover _TMP file sits beside the stored one.
        Assert.False(File.Exists(cache + file.fileMD5Name + "_TMP"));
        Assert.False(AssetVersion.instance.IsAssetNeedUpdate("localGameConfig.txt"));
        // The version list is saved within HttpDldFile's interval.
        EngineLoop.Frames(10, 0.02f);
        // One frame longer than VersionSaveInterval lets the interval save run.
        EngineLoop.Frame(HttpDldFile.VersionSaveInterval + 0.1f);
        Assert.Equal(2, Saved().versionFiles.Single().localVersion);
    }

    [Fact]
    public void QueuedDownloadsAreStoredUnderTheirListedMd5NamesAndTheBatchEndsEvenWhenTheLastNeedsNoWriting()
    {
        byte[] a = Encoding.UTF8.GetBytes("the new config"), b = Encoding.UTF8.GetBytes("b");
        var list = new ResouceVersion { version = 2 };
        list.versionFiles.Add(Entry("a.txt", a, 2, 1));
        list.versionFiles.Add(Entry("b.txt", b, 2, 1));
        AssetVersion.instance.Init(null, list);
        File.WriteAllBytes(cache + "a.src", a);
        File.WriteAllBytes(cache + "b.src", b);
        var loadA = new WWW("file://" + cache + "a.src");
        var loadB = new WWW("file://" + cache + "b.src");
        RunUntil(() => loadA.isDone && loadB.isDone);
        LocalFileSave save = LocalFileSave.instance;
        int done = 0;
        // Counts how many times the batch reports that all writes are done.
        Action onDone = () => done++;
        save.onAllWriteDone += onDone;
        try
        {
            // Each load is queued with its list name, which decides the MD5 name it is stored
            // under.
            save.Push(loadA, "a.txt");
            save.Push(loadB, "b.txt");
            EngineLoop.Frame(0.02f); // a's write starts; b waits
            // A non-null write path shows a's write is under way.
            Assert.NotNull(save.curWritePath);
            AssetVersion.instance.UpdateLocalMD5("b.txt"); // b is stored another way meanwhile
            // The batch ends exactly once, even though b's queued write had nothing left to store.
            RunUntil(() => done > 0);
            Assert.Equal(1, done);
            Assert.Equal(a, File.ReadAllBytes(cache + list.versionFiles[0].fileMD5Name)); // where the loader reads it
            Assert.False(AssetVersion.instance.IsAssetNeedUpdate("a.txt"));
            EngineLoop.Frames(10, 0.02f); // the version list is saved in this cache
        }
        finally
        {
            // LocalFileSave.instance is shared between tests, so the handler is taken off again.
            save.onAllWriteDone -= onDone;
        }
    }

    [Fact]
    public void DownloadsStoppedByANetworkDropStartAgainAndTheBatchEndsOnceAllAreStored()
    {
        using var server = new Server();
        var list = new ResouceVersion { version = 2 };
        // Each file has its own contents, so each has its own MD5 name and served path.
        for (int i = 0; i < 25; i++)
        {
            FileVersion file = Entry("f" + i, Encoding.UTF8.GetBytes("file " + i), 2, 1);
            list.versionFiles.Add(file);
            server.Serve("/ver/2/" + file.fileMD5Name, Encoding.UTF8.GetBytes("file " + i));
        }
        HttpHelp.rootUrl = server.url;
        // Holding answers keeps every request in flight, so the number running at once can be
        // counted.
        server.answer.Reset();
        AssetVersion.instance.Init(null, list);
        int ends = 0, storedAtEnd = -1;
        HttpPreDldFile.instance.Load(list.versionFiles, cache, 25 * 6, () =>
        {
            ends++;
            storedAtEnd = list.versionFiles.FindAll(f => File.Exists(cache + f.fileMD5Name)).Count;
        });
        try
        {
            RunUntil(() => server.asked.Count >= 10);
            EngineLoop.Frames(3, 0.02f);
            // Three more frames after the tenth ask bring no eleventh while ten are still
            // unanswered.
            Assert.Equal(10, server.asked.Count); // ten at a time

            Application.internetReachability = NetworkReachability.NotReachable;
            EngineLoop.Frame(0.02f);
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            EngineLoop.Frames(2, 0.02f); // loading starts again a frame after the network is back
            // Waits until requests sent after the network returned have been added to the first
            // ten.
            RunUntil(() => server.asked.Count >= 20);
            // Releases all held answers so the downloads can complete.
            server.answer.Set();
            // Also waits for the downloader to disable itself once the batch is over.
            RunUntil(() => ends > 0 && !HttpPreDldFile.instance.enabled);
            EngineLoop.Frames(10, 0.02f);
            Assert.Equal(1, ends);
            // All 25 files are on disk by the time the end callback runs.
            Assert.Equal(25, storedAtEnd);
            Assert.All(list.versionFiles, f => Assert.False(AssetVersion.instance.IsAssetNeedUpdate(f.fileName)));
        }
        finally
        {
            // Reachability is process-wide, so it is restored even when an assert fails.
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }
    }

    [Fact]
    public void ADownloadWaitingForTheSameContentsWhenTheNetworkDropsStartsAgain()
    {
        using var server = new Server();
        // Equal contents give a and b the same MD5 name, so the one served path covers both.
        byte[] same = Encoding.UTF8.GetBytes("same");
        var list = new ResouceVersion { version = 2 };
        list.versionFiles.Add(Entry("a", same, 2, 1));
        list.versionFiles.Add(Entry("b", same, 2, 1)); // waits while a's request is in flight
        server.Serve("/ver/2/" + list.versionFiles[0].fileMD5Name, same);
        HttpHelp.rootUrl = server.url;
        server.answer.Reset();
        AssetVersion.instance.Init(null, list);
        int ends = 0;
        // The total is the two files' sizes, 2 × 4 bytes.
        HttpPreDldFile.instance.Load(list.versionFiles, cache, 2 * same.Length, () => ends++);
        try
        {
            RunUntil(() => server.asked.Count > 0);
            Application.internetReachability = NetworkReachability.NotReachable;
            RunUntil(() => !File.Exists(cache + list.versionFiles[0].fileMD5Name + "_TMP")); // a's aborted request is cleared
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            server.answer.Set();
            RunUntil(() => ends > 0 && !HttpPreDldFile.instance.enabled);
            Assert.Equal(1, ends);
            // b ends current, since it shares a's stored file.
            Assert.False(AssetVersion.instance.IsAssetNeedUpdate("b"));
        }
        finally
        {
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }
    }

    [Fact]
    public void ADownloadThatFailsItsMd5IsQueuedAgainAndANewBatchEvenAnEmptyOneStartsFromZeroAndEnds()
    {
        using var server = new Server();
        byte[] good = Encoding.UTF8.GetBytes("the new file"), bad = Encoding.UTF8.GetBytes("cut short");
        FileVersion file = Entry("f", good, 2, 1);
        var list = new ResouceVersion { version = 2 };
        list.versionFiles.Add(file);
        // bad first, then good, so the first download fails its check.
        server.Serve("/ver/2/" + file.fileMD5Name, bad, good);
        HttpHelp.rootUrl = server.url;
        AssetVersion.instance.Init(null, list);
        int ends = 0;
        // The batch total is the size of the single good file.
        HttpPreDldFile.instance.Load(list.versionFiles, cache, good.Length, () => ends++);
        RunUntil(() => ends > 0);
        Assert.Equal(1, ends);
        // The failed download was queued again and asked a second time.
        Assert.Equal(2, server.asked.Count);
        Assert.False(AssetVersion.instance.IsAssetNeedUpdate("f"));
        // The downloader disables itself once the batch has ended.
        Assert.False(HttpPreDldFile.instance.enabled);

        // An empty batch starts from nothing done and ends on the next frame, as the last download would end it.
        HttpPreDldFile.instance.Load(new List<FileVersion>(), cache, 0, () => ends++);
        // The counter starts from zero for the new batch.
        Assert.Equal(0, HttpPreDldFile.instance.currDownloadSize);
        EngineLoop.Frames(2, 0.02f);
        // The empty batch ends within two frames, which is the second call to the end callback.
        Assert.Equal(2, ends);
        Assert.False(HttpPreDldFile.instance.enabled);
    }

    [Fact]
    public void ResourceCheckReadsTheServersVersionsAndCountsOnlyTheChangedFiles()
    {
        using var server = new Server();
        byte[] same = Encoding.UTF8.GetBytes("same"), changed = Encoding.UTF8.GetBytes("changed text");
        var package = new ResouceVersion { version = 1 };
        package.versionFiles.Add(Entry("same.txt", same, 1, 1));
        package.versionFiles.Add(Entry("changed.txt", Encoding.UTF8.GetBytes("old"), 1, 1));
        var onServer = new ResouceVersion { version = 2 };
        onServer.versionFiles.Add(Entry("same.txt", same, 1, 0));
        onServer.versionFiles.Add(Entry("changed.txt", changed, 2, 0));
        // The version data file at the root announces version 2 and points remote resources back
        // at this listener; the list for that version is under /ver/2/.
        server.Serve("/" + UpdateAssetHelp.versionDataFileName, Proto(new AppVersion { version = 2, forceUpdateKey = "1", remoteResUrl = server.url }));
        server.Serve("/ver/2/" + UpdateAssetHelp.versionFileName, Proto(onServer));

        var help = new GameObject("update").AddComponent<UpdateAssetHelp>();
        help.Init();
        // The bundled app version is 1, so the server's 2 counts as newer.
        help.streamAssetData = new AppVersion { version = 1, forceUpdateKey = "1", remoteResUrl = server.url };
        help.streamAsset = package;
        AssetVersion.instance.Init(package, null);
        bool ended = false;
        // A coroutine wrapper that raises a flag once initRes has run to its end.
        IEnumerator Check()
        {
            yield return help.initRes();
            ended = true;
        }
        help.StartCoroutine(Check());
        RunUntil(() => ended);
        Assert.True(ended);
        Assert.Equal(UpdateAssetState.NEED_UPDATE, help.resRemoteState);
        // Only changed.txt counts, since same.txt keeps its MD5: "changed text" is 12 bytes.
        Assert.Equal(changed.Length, help.checkUpdate());
        Assert.Equal(2, help.server.version);
        // DestroyImmediate removes the helper at once rather than at the end of the frame.
        UnityEngine.Object.DestroyImmediate(help.gameObject);
    }

    // A bundle of one text asset, in the local cache under its listed name.
    FileVersion CachedBundle(string url, string text)
    {
        // Leaving the stream open keeps ms readable after the archive is disposed and has written
        // its directory.
        var ms = new MemoryStream();
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        using (var s = new StreamWriter(zip.CreateEntry("Hero.txt").Open()))
            s.Write(text);
        // The URL is the list name, so the loader finds the bundle through its MD5 name.
        FileVersion entry = Entry(url, ms.ToArray(), 1, 1);
        // Written under the stored name, the same place a download would put it.
        File.WriteAllBytes(cache + entry.fileMD5Name, ms.ToArray());
        return entry;
    }

    [Fact]
    public void LoaderKeepsALoadedBundleUntilAssetsManagerClearsItsPath()
    {
        string url = "LaunchTest/Hero.unity3d", kept = "LaunchTest/Kept.unity3d";
        var list = new ResouceVersion { version = 1 };
        // The Guid makes the two bundles' contents, and so their MD5 names, differ from each other
        // and from earlier runs.
        list.versionFiles.Add(CachedBundle(url, "hero " + Guid.NewGuid()));
        list.versionFiles.Add(CachedBundle(kept, "kept " + Guid.NewGuid()));
        AssetVersion.instance.Init(null, list);
        // One loader is created per process and then reused.
        if (GameVars.loader == null) GameVars.loader = LoaderTools.CreateLoader(typeof(GameLoader)) as GameLoader;

        int done = 0;
        GameVars.loader.Load(url, () => done++);
        // Loaded with isManuallyGC, which the asserts below show keeps it when its folder is
        // cleared.
        GameVars.loader.Load(kept, () => done++, isManuallyGC: true);
        RunUntil(() => done == 2);
        AssetBundle bundle = GameVars.loader.GetData_Obj<AssetBundle>(url);
        Assert.StartsWith("hero ", AssetsManager.LoadtFromBundle<TextAsset>(url, "Hero").text);
        // Asked again, in any case, it comes from the cache at once.
        GameVars.loader.Load(url.ToLower(), () => done++);
        // The callback for the cached bundle ran during the Load call itself, before it returned.
        Assert.Equal(3, done);
        Assert.Same(bundle, GameVars.loader.GetData_Obj<AssetBundle>(url));

        // Clearing the folder unloads the bundle; the one its caller destroys itself stays.
        AssetsManager.ClearAssetsByPath(new List<string> { "LaunchTest/" });
        Assert.False(GameVars.loader.IsLoadedData(url));
        // An unloaded Unity object compares equal to null even though the reference remains.
        Assert.True(bundle == null);
        Assert.True(GameVars.loader.IsLoadedData(kept));
        // Its owner releases it directly, and DisposeData reports true for that.
        Assert.True(GameVars.loader.DisposeData(kept, true));
    }

    [Fact]
    public void ConfigManagerGivesTheRowOfAnIdFromTheDecodedTables()
    {
        // The shipped config package, listed in data/version.dat and loaded from data/ as the start loads it.
        string data = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(data, "Game.csproj"))) data = Path.GetDirectoryName(data);
        // The data folder beside Game.csproj, with a trailing slash for concatenation.
        data = Path.Combine(data, "data") + "/";
        using (FileStream f = File.OpenRead(data + UpdateAssetHelp.versionFileName))
            AssetVersion.instance.Init(ProtoBuf.Serializer.Deserialize<ResouceVersion>(f), null);
        if (GameVars.loader == null) GameVars.loader = LoaderTools.CreateLoader(typeof(GameLoader)) as GameLoader;
        // BaseUrl is pointed at the data folder only for this load and is put back after it.
        string baseUrl = GameVars.loader.BaseUrl;
        GameVars.loader.BaseUrl = "file://" + data;
        bool loaded = false;
        GameVars.loader.Load(ConfigManager.configFileName, () => loaded = true);
        RunUntil(() => loaded);
        GameVars.loader.BaseUrl = baseUrl;

        // Decodes the tables from the loaded package.
        ConfigManager.ReadyConfig();
        Assert.False(GameVars.loader.IsLoadedData(ConfigManager.configFileName)); // the package is let go once read
        Assert.Equal("Marker", ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(9).name);
        // Skill actions are keyed by their skill id.
        Assert.Equal(201000001, ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(201000001).skillId);
        // An id with no row gives null.
        Assert.Null(ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(404));
    }

    // The launcher as the start has it for its loading screens: the host's launcher scene, whose start object (LMainApp registers
    // LoadingMediator and runs its coroutines) over MainView's containers, an update helper of the
    // test's own, the shipped local config and the loading views in the loader. GameVars.init is not
    // run again (the city tests run it, once a process), and the rest of the start (local versions,
    // preloaded bundles) is stopped: the tests send what it would send.
    class Launcher : IDisposable
    {
        public const string Views = "UI/ModuleUI/LoadingUI.bundle.unity3d";
        public readonly UpdateAssetHelp help;
        /// <summary>
        /// The saved statics and the START_UP flag are what Dispose puts back.
        /// </summary>
        readonly LMainApp app;
        readonly GvoiceMgr voice = GvoiceMgr.ins;
        readonly UpdateAssetHelp savedHelp = GameVars.updateAssetHelp;
        readonly UIRoot savedRoot = GameVars.uiRoot;
        /// <summary>
        /// Dispose removes START_UP only when this launcher was the one that registered it.
        /// </summary>
        readonly bool savedHotUpdate = GameVars.isHotUpdate, hadStartUp = AppFacade.instance.HasCommand("START_UP");

        public Launcher(string cache)
        {
            if (GameVars.loader == null) GameVars.loader = LoaderTools.CreateLoader(typeof(GameLoader)) as GameLoader;
            // The loader caches views under the lowercase path, so the views are built from the
            // test resources and registered only once per process.
            if (!GameVars.loader.GetDataCache().ContainsKey(Views.ToLower()))
            {
                var views = new AssetContainer();
                views.CreateAllAssets(AssetBundle.LoadFromMemory(NguiCycleTests.Zip(NguiCycleTests.Res(Views))).LoadAllAssets(typeof(GameObject)));
                NguiCycleTests.Loaded(Views, views);
            }
            help = new GameObject("update").AddComponent<UpdateAssetHelp>();
            help.Init();
            // The shipped local game config is copied into this test's cache, where
            // LocalGameConfigJson reads it.
            File.Copy(NguiCycleTests.Res(LocalGameConfig.FILE_NAME), cache + LocalGameConfig.FILE_NAME);
            AssetVersion.instance.Init(null, null);
            bool read = false;
            IEnumerator Read()
            {
                yield return LocalGameConfig.LocalGameConfigJson();
                read = true;
            }
            help.StartCoroutine(Read());
            // Waits until the config coroutine has finished.
            RunUntil(() => read);

            GameVars.updateAssetHelp = help;
            GameVars.isHotUpdate = true;
            // What the start object's Awake sets for the whole process goes back as it was after it.
            FieldInfo isInit = typeof(GameVars).GetField("isInit", BindingFlags.Static | BindingFlags.NonPublic);
            var msgTypes = (Dictionary<int, Type>)typeof(ProtoMsgManager).GetField("msgTypes", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var savedTypes = new Dictionary<int, Type>(msgTypes);
            object wasInit = isInit.GetValue(null);
            bool debug = GameVars.isDebug;
            int frameRate = Application.targetFrameRate;
            // isInit is true only while the launcher scene is created, and is then set back.
            isInit.SetValue(null, true);
            app = Program.Launcher("LMainApp").GetComponent<LMainApp>(); // the host's launcher scene
            isInit.SetValue(null, wasInit);
            // The start's own coroutines are stopped, so the tests send its notifications
            // themselves.
            app.StopAllCoroutines();
            // The newest UIRoot is the one the launcher scene added.
            GameVars.uiRoot = UIRoot.list[UIRoot.list.Count - 1];
            MainView.Create();
            help.StopAllCoroutines();
            if (voice == null) UnityEngine.Object.DestroyImmediate(GvoiceMgr.ins.gameObject); // before it starts the voice engine
            // Saved message types are written back over any the start changed; types the start
            // added are left in place.
            foreach (var t in savedTypes) msgTypes[t.Key] = t.Value;
            GameVars.isDebug = debug;
            Application.targetFrameRate = frameRate;
        }

        /// <summary>
        /// Finds the first T under the UITopView container, including inactive children.
        /// </summary>
        public T Top<T>() where T : Component { return MainView.ins.GetViewContainer("UITopView").GetComponentInChildren<T>(); }

        public void Dispose()
        {
            AppFacade.instance.RemoveMediator(PureMVC.Mediator.NAME);
            if (!hadStartUp) AppFacade.instance.RemoveCommand("START_UP");
            UnityEngine.Object.DestroyImmediate(app.gameObject);
            UnityEngine.Object.DestroyImmediate(help.gameObject);
            // Destroys the launcher's UIRoot before the saved root is put back.
            UnityEngine.Object.DestroyImmediate(GameVars.uiRoot.gameObject);
            GameVars.updateAssetHelp = savedHelp;
            GameVars.uiRoot = savedRoot;
            GameVars.isHotUpdate = savedHotUpdate;
        }
    }

    [Fact]
    public void LoadingScreenShowsTheSceneProgressItIsSentAndClosesAFrameAfterItIsHidden()
    {
        using var start = new Launcher(cache);
        AppFacade.instance.SendNotification("SHOW_LOADING_UI_FOR_LOAD_SCENE");
        LoadingUI ui = start.Top<LoadingUI>();
        Assert.True(ui.gameObject.activeInHierarchy);
        Assert.True(ui.transform.Find("progress").gameObject.activeSelf);
        Assert.False(ui.transform.Find("stateDec").gameObject.activeSelf); // a scene load shows only the bar

        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.456f);
        Assert.Equal(0.456f, ui.transform.Find("progress").GetComponent<UIProgressBar>().value);
        // 0.456 shows as "45%", so the label truncates rather than rounds.
        Assert.Equal("45%", ui.transform.Find("progress/progressLabel").GetComponent<UILabel>().text);

        AppFacade.instance.SendNotification("HIDE_LOADING_UI");
        // The hidden screen still exists during the frame it was hidden in.
        Assert.True(ui != null);
        EngineLoop.Frames(1, 0.02f);
        // Unity destroys it at the end of that frame, and a destroyed object compares equal to
        // null.
        Assert.True(ui == null);
        // The mediator let it go: the next scene load opens a new screen.
        AppFacade.instance.SendNotification("SHOW_LOADING_UI_FOR_LOAD_SCENE");
        Assert.NotNull(start.Top<LoadingUI>());
    }

    [Fact]
    public void UnreachableVersionListShowsTheErrorPromptWhoseButtonQuitsTheGame()
    {
        using var server = new Server(); // serves nothing: every ask is answered 404
        using var start = new Launcher(cache);
        start.help.streamAssetData = new AppVersion { version = 1, forceUpdateKey = "1", remoteResUrl = server.url };
        // The start sends this with the loading view it preloaded.
        AppFacade.instance.SendNotification("openLoadingPanel", AssetsManager.LoadPrefab(Launcher.Views, "LoadingUI"));
        // The panel the start sends opens at 0%.
        Assert.Equal("0%", start.Top<LoadingUI>().transform.Find("progress/progressLabel").GetComponent<UILabel>().text);
        RunUntil(() => start.Top<LoadingTipPanel>() != null);

        LoadingTipPanel tip = start.Top<LoadingTipPanel>();
        // The version data file was asked four times before the prompt appeared.
        Assert.Equal(Enumerable.Repeat("/" + UpdateAssetHelp.versionDataFileName, 4), server.asked);
        Assert.Equal("Could not reach the resource server. Please check the network and try again.", tip.descLabel.text);
        Assert.False(tip.cancelBtn.activeSelf);
        // With the cancel button hidden, the remaining button sits centred at y -120.
        Assert.Equal(new Vector3(0, -120, 0), tip.sureBtnBtn.transform.localPosition);

        // Its one button quits through the launcher's platform bridge control; the prompt stays till then.
        int quits = 0;
        // Returning false from wantsToQuit cancels the quit, so the test process keeps running
        // while the attempt is counted.
        Func<bool> quit = () => { quits++; return false; };
        Application.wantsToQuit += quit;
        // SendMessage calls the button's OnClick just as a click would.
        try { tip.sureBtnBtn.SendMessage("OnClick"); }
        finally { Application.wantsToQuit -= quit; }
        EngineLoop.Frames(1, 0.02f);
        Assert.Equal(1, quits);
        // The quit was asked for exactly once, and the prompt was not destroyed by it.
        Assert.True(tip != null);
    }
}
