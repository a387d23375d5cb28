/*
 * Packs data/lua into a zip registered as Lua.txt and served by a GameLoader from a temp folder,
 * then lets a LuaMain component start, take START_UP, tick a heartbeat and be destroyed, checking
 * its console output and that no main state or notification hook is left behind. The other test
 * binds a fresh LuaState and checks that Lua functions assigned to UIEventListener fields, and a
 * Predicate built by DelegateTraits, run the script code. Frames pumps the engine loop between
 * checks so that loads and Start calls can finish.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using com.tornevex.proto;
using LuaInterface;
using UnityEngine;
using Xunit;

// The Lua side's files of the launch chain's cycle: LuaMain with CustomLuaLoader, DelegateFactory.
[Collection("Engine")]
public class LuaSideCycleTests
{
    /// <summary>
    /// Steps the engine up to 600 frames of 0.02 s, stopping as soon as until returns true; it
    /// returns quietly on timeout, so the asserts after each call are what catch a condition that
    /// never came true.
    /// </summary>
    static void Frames(Func<bool> until)
    {
        for (int i = 0; i < 600 && !until(); i++)
        {
            EngineLoop.Frame(0.02f);
            // The 2 ms sleep lets work that runs in real time move on between frames; a full
            // 600-frame wait sleeps at least 1.2 s.
            Thread.Sleep(2);
        }
    }

    [Fact]
    public void LuaMainRunsTheScriptsPackedInLuaTxt()
    {
        // Lua.txt as the build packs it (a zip of data/lua), listed and served like any resource.
        string dir = Path.Combine(Path.GetTempPath(), "luaside-" + Guid.NewGuid().ToString("N")) + "/";
        Directory.CreateDirectory(dir);
        // Entries keep their paths relative to data/lua, so scripts are found by names such as
        // Main.lua.
        ZipFile.CreateFromDirectory(LuaSideTests.DataLua.dir, dir + "lua.ugm");
        GameVars.fileStr = "file://";
        GameVars.localCacheAssetPath = dir;
        ResouceVersion versions = new ResouceVersion { version = 1 };
        // The entry maps the name the loader is asked for, Lua.txt, to the file actually written,
        // lua.ugm.
        versions.versionFiles.Add(new FileVersion { fileName = "Lua.txt", fileMD5Name = "lua.ugm", version = 1, localVersion = 1 });
        AssetVersion.instance.Init(null, versions);
        GameVars.loader = LoadUtil.LoaderTools.CreateLoader(typeof(LoadUtil.GameLoader)) as LoadUtil.GameLoader;
        GameVars.loader.BaseUrl = "file://" + dir;
        // LuaMain reports its OnDisable and OnDestroy; the report names the app's version.
        if (GameVars.updateAssetHelp == null) GameVars.updateAssetHelp = new GameObject("update").AddComponent<UpdateAssetHelp>();

        StringWriter console = new StringWriter();
        TextWriter was = Console.Out;
        Console.SetOut(console);
        LuaMain main = new GameObject("LuaMain").AddComponent<LuaMain>();
        try
        {
            // LuaMain must finish starting before START_UP is sent, or the main script would not
            // be there to print it.
            Frames(() => main.isStart);
            LuaFacade.SendNotification("START_UP");
            // A heartbeat frame count past 2 shows the scripts are being ticked frame after frame.
            Frames(() => Convert.ToInt32(LuaMainState.instance.GetTable("GameHeartbeat")["frame"]) > 2);
            Assert.True(main.isStart);
            // The loader served each script once and kept none: a second read finds nothing.
            Assert.Null(LuaFileUtils.Instance.ReadFile("Main.lua"));
            Assert.False(GameVars.loader.IsLoadedData("Lua.txt"));
        }
        finally
        {
            // Going, LuaMain runs Main.Dispose and closes the state, which stops being the main one.
            UnityEngine.Object.DestroyImmediate(main.gameObject);
            // Console is restored in finally so a failed assert does not leave later tests writing
            // into this StringWriter.
            Console.SetOut(was);
        }
        Assert.Contains("Lua: Main.Start", console.ToString());
        Assert.Contains("Lua: START_UP", console.ToString());
        Assert.Contains("Lua: Main.Dispose", console.ToString());
        Assert.Null(LuaMainState.instance);
        Assert.Null(LuaFacade.fnNotification);
    }

    [Fact]
    public void LuaFunctionsBecomeDelegatesThroughDelegateFactory()
    {
        using LuaState state = new LuaState();
        LuaBinder.Bind(state);
        // DelegateFactory.Init supplies the converters that turn the Lua functions assigned to
        // onClick and onPress into C# delegates.
        DelegateFactory.Init();
        state.Start();
        GameObject button = new GameObject("button");
        state.DoString(@"
            Panel = { presses = 0 }
            function Panel:OnPress(go, down) self.presses = self.presses + 1; self.down = down end
            function bind(go)
                local l = UIEventListener.Get(go)
                l.onClick = function(g) clicked = tostring(g) end
                l.onPress = UIEventListener.BoolDelegate(Panel.OnPress, Panel)
                l.onHover = function() error('hover failed') end
            end
            function even(n) return n % 2 == 0 end");
        state.GetFunction("bind").Call(button);
        UIEventListener listener = button.GetComponent<UIEventListener>();
        listener.onClick(button);
        listener.onPress(button, true);
        // tostring of a GameObject begins with its name, so only the start is checked.
        Assert.StartsWith("button", (string)state.GetTable("_G")["clicked"]);
        // Lua numbers come back as double, hence 1.0; BoolDelegate bound Panel as self, so the
        // count landed on Panel.
        Assert.Equal(1.0, state.GetTable("Panel")["presses"]);
        Assert.Equal(true, state.GetTable("Panel")["down"]);
        // An error raised inside the Lua handler reaches C# as a LuaException carrying the
        // script's message.
        Assert.Contains("hover failed", Assert.Throws<LuaException>(() => listener.onHover(button, true)).Message);
        // DelegateTraits builds a typed delegate straight from the Lua function: 4 % 2 == 0 gives
        // true, 3 % 2 gives false.
        Predicate<int> even = DelegateTraits<Predicate<int>>.Create(state.GetFunction("even"));
        Assert.True(even(4));
        Assert.False(even(3));
        UnityEngine.Object.DestroyImmediate(button);
    }
}
