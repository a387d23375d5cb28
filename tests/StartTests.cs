using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Loader;
using UnityEngine;
using Xunit;

// The starts as the host runs them, each in a process of its own with a fresh
// persistent folder: LMainApp and MainCityEditorMode against the server stand-ins on the ports
// their settings name, MainApp alone.
public class StartTests
{
    internal static readonly string root = Root(AppContext.BaseDirectory);
    // The host and the server are built beside the tests, in the same configuration.
    static readonly string build = Path.GetRelativePath(Path.Combine(root, "tests"), AppContext.BaseDirectory);

    static string Root(string from)
    {
        return File.Exists(Path.Combine(from, "Game.csproj")) ? from : Root(Path.GetDirectoryName(from.TrimEnd('/')));
    }

    internal static Process Run(string project, string program, string args, string tmp = null)
    {
        var info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(root, project, build, program + ".dll") + "\" " + args)
        {
            WorkingDirectory = root,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        if (tmp != null) info.Environment["TMPDIR"] = tmp;
        return Process.Start(info);
    }

    // The host's log of a start: what it prints and what it logs as warnings, errors and exceptions.
    static string Host(string start, int frames)
    {
        string tmp = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(tmp);
        var log = new System.Text.StringBuilder();
        using (Process host = Start("host", "Host", start + " " + frames, tmp, log))
        {
            host.WaitForExit();
            Directory.Delete(tmp, true);
            return log.ToString();
        }
    }

    // A process whose output lines (both streams) go to output as they come, returned once it has said its first
    // (a server stand-in's says it listens), so that a start does not ask before the server is up.
    internal static Process Start(string project, string program, string args, string tmp = null, System.Text.StringBuilder output = null)
    {
        Process p = Run(project, program, args, tmp);
        var said = new System.Threading.ManualResetEventSlim();
        DataReceivedEventHandler add = (s, e) => { if (output != null && e.Data != null) lock (output) output.AppendLine(e.Data); said.Set(); };
        p.OutputDataReceived += add;
        p.ErrorDataReceived += add; // warnings, errors and exceptions
        p.BeginOutputReadLine();
        p.BeginErrorReadLine();
        said.Wait(TimeSpan.FromSeconds(60));
        return p;
    }

    // The update server stand-in on the port the settings name; if a server already holds the
    // port, the start uses that one.
    internal static Process UpdateServer(string tmp = null, System.Text.StringBuilder output = null)
    {
        string url = System.Text.RegularExpressions.Regex.Match(File.ReadAllText(Path.Combine(root, "data", "Data.targets")), "<ResServerUrl>(.*)</ResServerUrl>").Groups[1].Value;
        return Start("stubs/UpdateServer", "UpdateServer", new Uri(url).Port + " data/UpdateServer", tmp, output);
    }

    [Fact]
    public void LaunchUpdatesTheChangedFileAndHandsStartUpToLua()
    {
        using (Process server = UpdateServer())
        {
            try
            {
                string log = Host("LMainApp", 150);
                Assert.Contains("Write Server File localGameConfig.txt", log);
                Assert.Contains("Lua: Main.Start", log);
                Assert.Contains("Lua: START_UP", log);
            }
            finally
            {
                if (!server.HasExited) server.Kill();
            }
        }
    }

    // A host start with both server stand-ins up, as the README starts them: the update server and
    // the game server on the port the scripts' config names.
    static string HostWithServers(string start, int frames)
    {
        string port = System.Text.RegularExpressions.Regex.Match(File.ReadAllText(Path.Combine(root, "data", "lua", "Config", "server.lua")), "gameServer = \"127.0.0.1:(\\d+)\"").Groups[1].Value;
        using (Process update = UpdateServer())
        using (Process game = Start("stubs/GameServer", "GameServer", port))
        {
            try
            {
                return Host(start, frames);
            }
            finally
            {
                if (!update.HasExited) update.Kill();
                if (!game.HasExited) game.Kill();
            }
        }
    }

    [Fact]
    public void LaunchLogsInAndEntersTheCityTheGameServerPutsTheHeroIn()
    {
        string log = HostWithServers("LMainApp", 450);
        Assert.Contains("Lua: logged in as 10001", log);
        Assert.Contains("Lua: entered map 10000", log);
        Assert.DoesNotContain("[Exception]", log);
        Assert.DoesNotContain("[Error]", log);
    }

    [Fact]
    public void EditorStartEntersTheCityWithItsTestHeroAndLogsInNobody()
    {
        string log = HostWithServers("MainCityEditorMode", 300);
        // The city's camera follows the hero it built, which no login replaces.
        Assert.Contains("SceneAlphaBuilderTrigger Satrt", log);
        Assert.DoesNotContain("Lua: logged in", log);
        Assert.DoesNotContain("[Exception]", log);
    }

    [Fact]
    public void OlderStartRunsWithoutTheResourceCheckToStartUp()
    {
        string log = Host("MainApp", 90);
        Assert.Contains("Lua: Main.Start", log);
        Assert.Contains("Lua: START_UP", log);
    }
}

// The editor start as the host runs it, in a load context of its own so that its statics are a
// fresh process's: what host/ does for MainCityEditorMode, then the keyboard as its GameInput reads it.
public class EditorStartTests
{
    sealed class Fresh : AssemblyLoadContext
    {
        protected override Assembly Load(AssemblyName name)
        {
            string own = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
            return name.Name == "Game" || name.Name == "Host" ? LoadFromAssemblyPath(own) : null;
        }
    }

    Assembly game;
    dynamic Get(string type, string member)
    {
        Type t = game.GetType(type);
        return t.GetProperty(member)?.GetValue(null) ?? t.GetField(member).GetValue(null);
    }
    void Set(string type, string member, object value)
    {
        Type t = game.GetType(type);
        if (t.GetProperty(member) != null) t.GetProperty(member).SetValue(null, value);
        else t.GetField(member).SetValue(null, value);
    }
    dynamic Call(string type, string method, params object[] args)
    {
        return game.GetType(type).GetMethod(method, args.Select(a => a.GetType()).ToArray()).Invoke(null, args);
    }
    bool Frames(Func<bool> until)
    {
        for (int i = 0; i < 600 && !until(); i++)
        {
            Call("UnityEngine.EngineLoop", "Frame", 1f / 30f);
            System.Threading.Thread.Sleep(1);
        }
        return until();
    }
    Vector3 Flat(dynamic v) { return new Vector3(v.x, 0, v.z); }

    [Fact]
    public void EditorStartKeepsItsSkillKeysAndWWalksItsTestHero()
    {
        Fresh context = new Fresh();
        game = context.LoadFromAssemblyName(new AssemblyName("Game"));
        Type program = context.LoadFromAssemblyName(new AssemblyName("Host")).GetType("Program");
        string scratch = Path.Combine(Path.GetTempPath(), "editor-tests-" + Guid.NewGuid().ToString("N"));
        foreach (string path in new[] { "dataPath", "streamingAssetsPath" }) Set("UnityEngine.Application", path, Path.Combine(StartTests.root, "data"));
        Set("UnityEngine.Application", "persistentDataPath", Directory.CreateDirectory(Path.Combine(scratch, "persistent")).FullName);
        Set("UnityEngine.Application", "temporaryCachePath", Directory.CreateDirectory(Path.Combine(scratch, "cache")).FullName);
        Set("GameVersion", "isHotUpdate", false);
        // The errors it logs, through a callback of its engine's own delegate type.
        var errors = new List<string>();
        Action<string, object> logged = (msg, type) => { if (type.ToString() == "Error" || type.ToString() == "Exception") errors.Add(msg); };
        Type callback = game.GetType("UnityEngine.Application+LogCallback");
        ParameterExpression[] args = callback.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        game.GetType("UnityEngine.Application").GetEvent("logMessageReceived").AddEventHandler(null,
            Expression.Lambda(callback, Expression.Invoke(Expression.Constant(logged), args[0], Expression.Convert(args[2], typeof(object))), args).Compile());

        dynamic app = program.GetMethod("Launcher").Invoke(null, new object[] { "MainCityEditorMode" });
        Assert.NotNull(app.GetComponent(game.GetType("GameInput")));
        Assert.True(Frames(() => Call("MainCityModule", "GetHero") != null && !Get("GameScene", "instance").isBusy));
        // The start's tables stand after GameInput woke.
        Assert.Equal("Y U I O P", string.Join(" ", ((System.Collections.IEnumerable)Get("GameInput", "skillKeyCodes")).Cast<object>()));
        Assert.Equal(new[] { 106, 5, 101, 105, 104 }, Get("GameInput", "skillIds"));
        Assert.Equal(new[] { 1, 2, 3, 4 }, Get("GameInput", "mainSkills"));
        // W held a second walks the test hero away from the camera; letting go stops it.
        dynamic hero = Call("MainCityModule", "GetHero");
        Vector3 ahead = Flat(Get("MainCityModule", "instance").cameraController.GetCameraForward()).normalized;
        Vector3 from = Flat(hero.transform.position);
        object w = Enum.Parse(game.GetType("UnityEngine.KeyCode"), "W");
        Call("UnityEngine.Input", "SetKey", w, true);
        for (int i = 0; i < 30; i++) Call("UnityEngine.EngineLoop", "Frame", 1f / 30f);
        Call("UnityEngine.Input", "SetKey", w, false);
        Assert.True(Frames(() => !hero.moveControl.isMoving));
        Assert.True(Vector3.Dot(Flat(hero.transform.position) - from, ahead) > 3f);
        Assert.Empty(errors);
    }
}
