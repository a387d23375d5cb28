// The example host: does what Unity does for the game scripts and no more. It sets the application
// paths, builds the launcher scene's few objects, adds the start component and runs the frame loop.
// Usage: Host [LMainApp|MainApp|MainCityEditorMode] [frames]
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;

public static class Program
{
    static int Main(string[] args)
    {
        string start = args.Length > 0 ? args[0] : "LMainApp";
        int frames = args.Length > 1 ? int.Parse(args[1]) : -1;
        if (start != "LMainApp" && start != "MainApp" && start != "MainCityEditorMode")
        {
            Console.Error.WriteLine("usage: Host [LMainApp|MainApp|MainCityEditorMode] [frames]");
            return 2;
        }

        // data/ holds the app's data and is its StreamingAssets root; persistent data goes to a scratch folder.
        string data = Path.Combine(FindRoot(), "data");
        string scratch = Path.Combine(Path.GetTempPath(), "game-host");
        Application.dataPath = data;
        Application.streamingAssetsPath = data;
        Application.persistentDataPath = Path.Combine(scratch, "persistent");
        Application.temporaryCachePath = Path.Combine(scratch, "cache");
        Directory.CreateDirectory(Application.persistentDataPath);
        Directory.CreateDirectory(Application.temporaryCachePath);

        // MainApp and MainCityEditorMode are the builds without the resource check: their loaders read
        // StreamingAssets by plain name.
        if (start != "LMainApp") GameVersion.isHotUpdate = false;

        Launcher(start);

        // The frame loop at a fixed step, kept to real time.
        Stopwatch clock = Stopwatch.StartNew();
        double due = 0;
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; Application.Quit(); };
        for (int i = 0; (frames < 0 || i < frames) && !Application.isQuitting; i++)
        {
            float step = Application.targetFrameRate > 0 ? 1f / Application.targetFrameRate : 1f / 30f;
            EngineLoop.Frame(step);
            due += step;
            double wait = due - clock.Elapsed.TotalSeconds;
            if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
        }
        Application.Quit();
        Console.WriteLine("Host: ran " + Time.frameCount + " frames");
        return 0;
    }

    // The launcher scene, as Unity loads it and wakes its objects: a "UI Root" with its panel and its camera
    // on the layer the windows use, the splash mask under it (LMainApp shows it and waits for its tween),
    // and the start object, with the main camera (its post-processing layer and global bloom volume, which
    // the map's PostProcessVolumeManager adopts) and the platform bridge's control under it, which keeps
    // them across scene loads (the start object is DontDestroyOnLoad). GameInput, which turns the keyboard
    // into moves and skills, wakes before the start's component, which comes last, its inspector fields
    // filled; with no start the scene's objects come alone (as tests use them).
    // The build's "Empty" scene, which MapSceneBase passes through, is open beside the launcher, so
    // LMainApp's unloading of the launcher leaves a scene loaded.
    public static GameObject Launcher(string start)
    {
        Scene first = SceneManager.GetActiveScene();
        first.name = "Luncher";
        SceneManager.LoadScene("Empty", LoadSceneMode.Additive);
        int ui = LayerMask.NameToLayer(BattleTools.layer_Ngui);
        GameObject uiRoot = new GameObject("UI Root") { layer = ui };
        Add(uiRoot, "UIRoot");
        uiRoot.AddComponent<UIPanel>();
        GameObject uiCamera = new GameObject("Camera") { layer = ui };
        uiCamera.transform.SetParent(uiRoot.transform, false);
        Camera uc = uiCamera.AddComponent<Camera>();
        uc.orthographic = true;
        uc.orthographicSize = 1f;
        uc.nearClipPlane = -10f;
        uc.farClipPlane = 10f;
        uc.clearFlags = CameraClearFlags.Depth;
        uc.cullingMask = 1 << ui;
        uc.depth = 1f;
        Add(uiCamera, "UICamera");
        GameObject mask = new GameObject("Mask") { layer = ui };
        mask.transform.SetParent(uiRoot.transform, false);
        mask.SetActive(false);
        mask.AddComponent<TweenScale>();
        GameObject app = new GameObject(start ?? "LMainApp");
        app.SetActive(false);
        GameObject main = new GameObject("Main Camera") { tag = "MainCamera" };
        main.transform.SetParent(app.transform, false);
        main.AddComponent<Camera>();
        main.AddComponent<AudioListener>();
        main.AddComponent<PostProcessLayer>();
        main.AddComponent<PostProcessVolume>().profile.AddSettings<Bloom>();
        GameObject bridge = new GameObject("BridgeControl");
        bridge.transform.SetParent(app.transform, false);
        PluginsBridge.BridgeControl control = bridge.AddComponent<PluginsBridge.BridgeControl>();
        if (start != null) Add(app, "GameInput");
        LMainApp launcher = start == null ? null : Add(app, start) as LMainApp;
        if (launcher != null)
        {
            launcher.bridgeControl = control;
            launcher.maskObj = mask;
        }
        app.SetActive(true);
        return app;
    }

    // Adds a component by type name, so the host runs whichever game classes are in the build.
    static Component Add(GameObject go, string typeName)
    {
        Type t = typeof(GameObject).Assembly.GetType(typeName);
        if (t == null) Console.Error.WriteLine("Host: " + typeName + " is not in the build; " + go.name + " goes without it");
        return t == null ? null : go.AddComponent(t);
    }

    // The repository root: the first folder up from here holding Game.csproj.
    static string FindRoot()
    {
        foreach (string from in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (DirectoryInfo d = new DirectoryInfo(from); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Game.csproj"))) return d.FullName;
        return Directory.GetCurrentDirectory();
    }
}
