using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The starts as the host runs them (J1, J2, J3 and J17), each in a process of its own with a fresh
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
