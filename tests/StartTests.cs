using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The starts as the host runs them (J1 and J2), each in a process of its own with a fresh persistent
// folder: LMainApp against the update server stand-in on the port its settings name, MainApp alone.
public class StartTests
{
    static readonly string root = Root(AppContext.BaseDirectory);
    // The host and the server are built beside the tests, in the same configuration.
    static readonly string build = Path.GetRelativePath(Path.Combine(root, "tests"), AppContext.BaseDirectory);

    static string Root(string from)
    {
        return File.Exists(Path.Combine(from, "Game.csproj")) ? from : Root(Path.GetDirectoryName(from.TrimEnd('/')));
    }

    static Process Run(string project, string program, string args, string tmp = null)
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

    static string Host(string start, int frames)
    {
        string tmp = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(tmp);
        using (Process host = Run("host", "Host", start + " " + frames, tmp))
        {
            string log = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            Directory.Delete(tmp, true);
            return log;
        }
    }

    [Fact]
    public void LaunchUpdatesTheChangedFileAndHandsStartUpToLua()
    {
        // If a server already holds the port, the start uses that one.
        string url = System.Text.RegularExpressions.Regex.Match(File.ReadAllText(Path.Combine(root, "data", "Data.targets")), "<ResServerUrl>(.*)</ResServerUrl>").Groups[1].Value;
        using (Process server = Run("stubs/UpdateServer", "UpdateServer", new Uri(url).Port + " data/UpdateServer"))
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

    [Fact]
    public void OlderStartRunsWithoutTheResourceCheckToStartUp()
    {
        string log = Host("MainApp", 90);
        Assert.Contains("Lua: Main.Start", log);
        Assert.Contains("Lua: START_UP", log);
    }
}
