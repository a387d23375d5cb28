/*
 * Caches the shipped data under the loader's keys once, builds a UI root with MainView's
 * containers, then steps frames through EngineLoop to check window depths, the system tip, chat
 * faces, the log window and effect widgets. ShippedData must run before MainUI and before anything
 * opens a module, because module views are found in the loader's cache. Each test destroys the UI
 * root or the objects it built. The effect tests also undo, in DropTestEffect, the bundle, config
 * row and prefab cache entry that TestEffect added, so the next TestEffect call can add them
 * again.
 */
using UnityEngine;
using Xunit;

// The window flow and chat text on the shipped data (data/res); these need the launch chain's cycle.
[Collection("Engine")]
public class NguiCycleTests
{
    /// <summary>
    /// Fixed frame time in seconds, passed to EngineLoop.Frames.
    /// </summary>
    const float Step = 0.02f;

    // The shipped data (data/res), as the loader holds a resource once it has loaded it.
    internal static string Res(string path)
    {
        // Walks up from the output folder until it reaches the one holding Game.csproj; if no
        // parent holds it, dir becomes null and Path.Combine throws ArgumentNullException.
        string dir = System.AppContext.BaseDirectory;
        while (!System.IO.File.Exists(System.IO.Path.Combine(dir, "Game.csproj"))) dir = System.IO.Path.GetDirectoryName(dir);
        return System.IO.Path.Combine(dir, "data", "res", path);
    }

    /// <summary>
    /// Packs only the top-level files of folder into an in-memory zip, with each entry named by its
    /// file name.
    /// </summary>
    internal static byte[] Zip(string folder)
    {
        var ms = new System.IO.MemoryStream();
        // leaveOpen true keeps ms usable after the archive is disposed; the zip's central
        // directory is written on dispose, which is why ToArray comes after the using block.
        using (var z = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Create, true))
            foreach (string f in System.IO.Directory.GetFiles(folder))
                using (var s = z.CreateEntry(System.IO.Path.GetFileName(f)).Open())
                {
                    byte[] b = System.IO.File.ReadAllBytes(f);
                    s.Write(b, 0, b.Length);
                }
        return ms.ToArray();
    }

    /// <summary>
    /// Keys are lowercased to match the cache's lookups, and an existing entry under the same key
    /// is overwritten.
    /// </summary>
    internal static void Loaded(string url, object asset) { GameVars.loader.GetDataCache()[url.ToLower()] = asset; }

    // Config tables, the common bundle and a module view, loaded (once: a bundle opens once).
    static bool shipped;
    internal static void ShippedData()
    {
        // The static flag makes every call after the first one return at once; it is set before
        // loading begins, so a call that throws partway is not retried.
        if (shipped) return;
        shipped = true;
        // A loader is created only if none exists yet, because the data cache used below lives on
        // it.
        if (GameVars.loader == null) GameVars.loader = LoadUtil.LoaderTools.CreateLoader(typeof(LoadUtil.GameLoader)) as LoadUtil.GameLoader;
        Loaded(ConfigManager.configFileName, Zip(Res("Conf/data.txt")));
        Loaded("UI/Common.unity3d", AssetBundle.LoadFromMemory(Zip(Res("UI/Common.unity3d"))));
        // Each *.bundle.unity3d folder is zipped, opened as an AssetBundle, and its GameObjects
        // are wrapped in an AssetContainer stored under the bundle's path.
        foreach (string dir in System.IO.Directory.GetDirectories(Res("UI/ModuleUI"), "*.bundle.unity3d"))
        {
            if (GameVars.loader.GetDataCache().ContainsKey(("UI/ModuleUI/" + System.IO.Path.GetFileName(dir)).ToLower())) continue; // another test opened it
            var views = new AssetContainer();
            views.CreateAllAssets(AssetBundle.LoadFromMemory(Zip(dir)).LoadAllAssets(typeof(GameObject)));
            Loaded("UI/ModuleUI/" + System.IO.Path.GetFileName(dir), views);
        }
        // The config tables are parsed only after the config file is in the cache, and modules are
        // initialised after that.
        ConfigManager.LoadCfgForEditor();
        ModuleManager.instance.Init();
    }

    // The UI root with MainView's containers, and the module mediator.
    static void MainUI()
    {
        // GameVars.uiRoot is set before MainView.Create and ModuleWorkMediator.Init run; each call
        // makes a fresh root, which the tests destroy when they finish.
        GameVars.uiRoot = new GameObject("UI Root").AddComponent<UIRoot>();
        MainView.Create();
        ModuleWorkMediator.Init();
    }

    [Fact]
    public void HandleModuleOpensAndClosesAWindowThroughPopUpCenterWithDepthsInOrder()
    {
        ShippedData();
        MainUI();
        // A modal window already open under the module window.
        UIWindow below = PopUpCenter.CreateCustomWin("TestMonoModule", typeof(UIWindow), "UI/ModuleUI/TestMonoModule.bundle.unity3d");
        // The lower window is added as modal before the module opens, so the depth and mask checks
        // below have a window to compare against.
        PopUpCenter.AddPopUp(below, true, null);

        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("TestMonoModule", ModuleParams.act_Open, null, true));
        EngineLoop.Frames(2, Step);
        UIWindow win = PopUpCenter.GetWinByName("TestMonoModule");
        Assert.IsType<TestMonoModule>(win);
        Assert.Same(MainView.ins.GetViewContainer("UIPopupView").transform, win.transform.parent);
        // The lower window keeps 3501 and the new one gets 3601, with its mask panel one below at
        // 3600, between the two windows; only the top window's mask is active.
        Assert.Equal(3501, below.depth);
        Assert.Equal(3601, win.depth);
        Assert.Equal(3600, win.winMask.GetComponent<UIPanel>().depth);
        Assert.True(win.winMask.activeSelf);
        Assert.False(below.winMask.activeSelf);
        // The upper window's panel draws after the lower one's.
        Assert.True(win.winPanel.drawCalls[0].renderQueue > below.winPanel.drawCalls[0].renderQueue);

        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("TestMonoModule", ModuleParams.act_Close));
        EngineLoop.Frames(1, Step);
        Assert.Null(PopUpCenter.GetWinByName("TestMonoModule"));
        Assert.False(ModuleManager.instance.HasModule("TestMonoModule"));
        // Uses Unity's overloaded ==, under which a destroyed object compares equal to null even
        // though the local reference remains.
        Assert.True(win == null);
        Assert.Equal(3501, below.depth);
        // Once the upper window is closed, the lower window's mask becomes active again.
        Assert.True(below.winMask.activeSelf);

        Object.DestroyImmediate(GameVars.uiRoot.gameObject);
    }

    [Fact]
    public void SystemTipScrollsEachQueuedNoticeAcrossItsStripInTurn()
    {
        ShippedData();
        MainUI();
        // A fresh SysTipModuleGroup registers the tip window; another instance is disposed at the
        // end of the test.
        new SysTipModuleGroup().Init();
        TipCenter.ShowSysTip("first");
        TipCenter.ShowSysTip("second");
        UITopWindow tip = TopUpCenter.GetWinByName("SystemTip");
        Assert.Same(MainView.ins.GetViewContainer("UITopView").transform, tip.transform.parent);
        UIStorage storage = tip.GetComponent<UIStorage>();
        SystemTipItem item = storage.GetObject("m_GoTipLabel") as SystemTipItem;
        Assert.Equal("first", item.richLabel.label.text);
        Assert.Equal(265f, item.transform.localPosition.x);

        // "first" is 55 wide, so it crosses the strip in (55 + 265) / 50 = 6 seconds.
        EngineLoop.Frames(30, 0.1f);
        // After 3 seconds the first notice is still shown, with its x already past 0.
        Assert.Equal("first", item.richLabel.label.text);
        Assert.True(item.transform.localPosition.x < 0f);
        // 31 more frames bring the total to 6.1 seconds, past the 6 seconds the first notice
        // needs, so the queued second notice takes its place.
        EngineLoop.Frames(31, 0.1f);
        Assert.Equal("second", item.richLabel.label.text);
        EngineLoop.Frames(62, 0.1f);
        // After another 6.2 seconds the second notice is done, and the strip's node is hidden
        // because nothing is left in the queue.
        Assert.False((storage.GetObject("m_GoElementNode") as GameObject).activeSelf);

        new SysTipModuleGroup().Dispose();
        Object.DestroyImmediate(GameVars.uiRoot.gameObject);
    }

    [Fact]
    public void FindFaceFromTextReservesTheFaceWidthInPlaceholders()
    {
        ShippedData();
        var label = new GameObject("chat").AddComponent<UILabel>();
        label.trueTypeFont = new Font("chat");
        label.fontSize = 20;
        label.overflowMethod = UILabel.Overflow.ResizeHeight;
        label.width = 300;
        label.UpdateNGUIText();
        // The printed width of one "i" is the placeholder unit that FindFaceFromText fills face
        // widths with.
        int size = (int)NGUIText.CalculatePrintedSize("i").x;
        // A 40 wide face needs four 10 wide placeholders.
        FaceTextInfo info = ChatUtil.FindFaceFromText(label, "ab[/01]cd", size, 20);
        Assert.Equal("ab[00000000]iiii[-]cd", info.newText);
        // face_text_index 2 is where "[/01]" began in "ab[/01]cd".
        Assert.Equal(2, info.faces[0].face_text_index);
        Assert.Equal(40, info.faces[0].face_spaceW);
        Assert.Equal(40, info.needHeight);

        // Past the right edge the rest of the line is padded and the face starts the next line.
        label.width = 60;
        info = ChatUtil.FindFaceFromText(label, "abcd[/01]", size, 20);
        // The padding before the newline is computed from the 60-unit width, so changing the font
        // size or width changes how many placeholders appear on each line.
        Assert.Equal("abcd[00000000]i[-]\n[00000000]iiii[-]", info.newText);
        Object.DestroyImmediate(label.gameObject);
    }

    [Fact]
    public void LogManagerShowsEachErrorInItsOwnWindowInTurn()
    {
        string saved = Application.dataPath;
        // Res("..") resolves to the data folder; dataPath is restored at the end of the test.
        Application.dataPath = Res("..");
        // The common object holds one LogManager once the game has started.
        LogManager log = GameVars.getCommonObj().GetComponent<LogManager>();
        // The component is added, and later destroyed, only when the common object had none, so an
        // existing LogManager survives the test.
        bool added = log == null;
        if (added) log = GameVars.getCommonObj().AddComponent<LogManager>();
        log.Clear();
        // Clearing the manager and destroying leftover windows makes the window count start at
        // zero.
        foreach (LogWindow w in Object.FindObjectsOfType<LogWindow>()) Object.DestroyImmediate(w.gameObject);
        Debug.LogError("first");
        Debug.LogError("second");
        Debug.Log("not shown");
        LogWindow[] wins = Object.FindObjectsOfType<LogWindow>();
        // Two errors open a single window; the second error waits until the first window is
        // closed, and the plain Debug.Log opens none.
        Assert.Single(wins);
        Assert.Contains("first", wins[0].text.text);
        // While a log window is open, NGUI's input is switched off.
        Assert.True(UICamera.ignoreAllEvents);

        // The view's uGUI buttons take clicks while NGUI's input is off.
        wins[0].transform.Find("Close").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        EngineLoop.Frames(1, Step);
        wins = Object.FindObjectsOfType<LogWindow>();
        Assert.Single(wins);
        Assert.Contains("second", wins[0].text.text);

        wins[0].transform.Find("Clear").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        EngineLoop.Frames(1, Step);
        Assert.Empty(Object.FindObjectsOfType<LogWindow>());
        // Clear closes every window and switches NGUI input back on.
        Assert.False(UICamera.ignoreAllEvents);
        if (added) Object.DestroyImmediate(log);
        Application.dataPath = saved;
    }

    // A UIEffectWidget showing a test effect (EffectInfo 990001) whose renderer's material has speed
    // 2; the effect loads over the next frame. DropTestEffect takes it all away again.
    static UIEffectWidget TestEffect()
    {
        ShippedData();
        var ms = new System.IO.MemoryStream();
        using (var z = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Create, true))
        {
            // The prefab is written as text with one MeshRenderer whose shared material refers to
            // the empty SpeedEff.mat entry.
            using (var w = new System.IO.StreamWriter(z.CreateEntry("SpeedEff.prefab").Open())) w.Write("SpeedEff\n    MeshRenderer sharedMaterial=$SpeedEff.mat\n");
            z.CreateEntry("SpeedEff.mat");
        }
        AssetBundle bundle = AssetBundle.LoadFromMemory(ms.ToArray());
        // The speed is set on the shared material, which the per-renderer values in the tests are
        // multiplied against.
        bundle.LoadAsset<GameObject>("SpeedEff").GetComponent<MeshRenderer>().sharedMaterial.SetFloat("_Speed", 2f);
        Loaded("Effect/SpeedEff.unity3d", bundle);
        // Creates the EffectInfo table if no config has filled it yet, then adds row 990001
        // pointing at the test prefab.
        if (!ConfigManager.dbCache.ContainsKey(typeof(ConfigData.EffectInfo))) ConfigManager.dbCache[typeof(ConfigData.EffectInfo)] = new System.Collections.Generic.Dictionary<int, object>();
        ConfigManager.dbCache[typeof(ConfigData.EffectInfo)][990001] = new ConfigData.EffectInfo { id = 990001, imgId = "SpeedEff@SpeedEff" };
        UIEffectWidget widget = new GameObject("effect").AddComponent<UIEffectWidget>();
        widget.EffId = 990001;
        return widget;
    }

    static void DropTestEffect(UIEffectWidget widget)
    {
        Object.DestroyImmediate(widget.gameObject);
        ConfigManager.dbCache[typeof(ConfigData.EffectInfo)].Remove(990001);
        // The prefab cache key joins the bundle path and the prefab name with '@'; removing it
        // makes the next TestEffect load the prefab afresh.
        UEffectMovie.dicCachePrefab.Remove("Effect/SpeedEff.unity3d@SpeedEff");
        ((AssetBundle)GameVars.loader.GetDataCache()["effect/speedeff.unity3d"]).Unload(true);
        GameVars.loader.GetDataCache().Remove("effect/speedeff.unity3d");
    }

    // The per-renderer values the widget has set on its effect's renderer.
    static MaterialPropertyBlock TestEffectBlock(UIEffectWidget widget)
    {
        var block = new MaterialPropertyBlock();
        // Reads the values set on this one renderer's property block, not the values on its shared
        // material.
        widget.currEffectMovie.GetComponentInChildren<MeshRenderer>().GetPropertyBlock(block);
        return block;
    }

    [Fact]
    public void AnEffectsSpeedAndColourSetWhileItLoadsReachItsRenderersOnceLoaded()
    {
        UIEffectWidget widget = TestEffect();
        try
        {
            Assert.False(widget.currEffectMovie.isLoaded);
            widget.SetSpeed(0.5f);
            widget.SetColor(Color.red);
            EngineLoop.Frames(2, Step);
            Assert.True(widget.currEffectMovie.isLoaded);
            // Speed and colour set before the load are applied once it finishes: 0.5 times the
            // material's 2 gives 1.
            Assert.Equal(1f, TestEffectBlock(widget).GetFloat(ShaderManager.instance.property_Speed));
            Assert.Equal(Color.red, TestEffectBlock(widget).GetColor(ShaderManager.instance.property_Color));
        }
        finally
        {
            DropTestEffect(widget);
        }
    }

    [Fact]
    public void AnEffectKeepsItsSpeedWhenItsColourIsSetAndTheOtherWayRound()
    {
        UIEffectWidget widget = TestEffect();
        try
        {
            EngineLoop.Frames(2, Step);
            widget.SetSpeed(0.5f);
            widget.SetColor(Color.red);
            // 0.5 × 2 = 1; setting the colour afterwards leaves the speed unchanged.
            Assert.Equal(1f, TestEffectBlock(widget).GetFloat(ShaderManager.instance.property_Speed));
            widget.SetSpeed(1.5f);
            // 1.5 × 2 = 3, and the red colour set earlier is kept.
            Assert.Equal(3f, TestEffectBlock(widget).GetFloat(ShaderManager.instance.property_Speed));
            Assert.Equal(Color.red, TestEffectBlock(widget).GetColor(ShaderManager.instance.property_Color));
        }
        finally
        {
            DropTestEffect(widget);
        }
    }
}
