/*
 * Tests engine-level behaviour driven by EngineLoop.Frame and Frames: TickUtils timers, the
 * coroutine order, clones that lose a destroyed component, and LocalPrefs persistence. Each test
 * builds its own objects and destroys them, or restores global state, before it ends.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in under the project's own engine-level classes, driven by EngineLoop.Frame.
// Engine state is global: every test that runs frames belongs to the "Engine" collection.
[Collection("Engine")]
public class UnityTests
{
    const float Step = 0.02f;

    [Fact]
    public void TickUtilsTimersFireOnceOrRepeatOnTheFrameLoop()
    {
        var go = new GameObject("tick");
        var tick = go.AddComponent<TickUtils>();
        int once = 0, every = 0, frames = 0;
        tick.SetTimeOut(0.1f, _ => once++);
        // With 0.02 s frames, the 0.05 s interval is expected to fire once in the first 4 frames
        // and 3 times by frame 10. That is one call per three frames, the same rate as the counter
        // below with an interval of 3 and its last flag set.
        uint id = tick.SetInterval(0.05f, _ => every++);
        tick.SetInterval(3, _ => frames++, null, false, true);
        EngineLoop.Frames(4, Step);
        Assert.Equal(0, once);
        Assert.Equal(1, every);
        Assert.Equal(1, frames);
        EngineLoop.Frames(6, Step);
        Assert.Equal(1, once);
        Assert.Equal(3, every);
        Assert.Equal(3, frames);
        // After the clear, 10 more frames must add no calls. The timeout also stays at 1 because
        // it fires only once.
        tick.ClearForId(id);
        EngineLoop.Frames(10, Step);
        Assert.Equal(1, once);
        Assert.Equal(3, every);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void TickUtilsTimerClearedFromItsOwnCallbackStops()
    {
        var go = new GameObject("tick");
        var tick = go.AddComponent<TickUtils>();
        int n = 0;
        uint id = 0;
        // The lambda captures the variable id, not its value. The callback runs on a later frame,
        // so it reads the id that SetInterval returned. n must stay 1 over 5 frames.
        id = tick.SetInterval(1, _ => { n++; tick.ClearForId(id); }, null, false, true);
        EngineLoop.Frames(5, Step);
        Assert.Equal(1, n);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void CoroutineChainRunsInUnitysOrder()
    {
        // SceneCoroutineShowRoot: Start waits 0.1 s, then a nested enumerator shows one child per frame.
        var root = new GameObject("root");
        // The root is kept inactive while its children and component are added. The component
        // therefore starts only after SetActive(true) and the first frame.
        root.SetActive(false);
        var kids = new List<GameObject>();
        for (int i = 0; i < 3; i++)
        {
            var k = new GameObject("k" + i);
            k.transform.SetParent(root.transform);
            k.SetActive(false);
            kids.Add(k);
        }
        root.AddComponent<SceneCoroutineShowRoot>();
        root.SetActive(true);
        // 1/32 s is exact in binary, so elapsed time sums without rounding. After Start, three
        // frames reach 0.09375 s, below 0.1. The fourth reaches 0.125 s and shows the first child.
        const float step = 1f / 32;
        EngineLoop.Frame(step);                        // Start: the coroutine waits
        EngineLoop.Frames(3, step);
        Assert.False(kids[0].activeSelf);
        EngineLoop.Frame(step);                        // 0.1 s passed: first child shown
        Assert.True(kids[0].activeSelf);
        Assert.False(kids[1].activeSelf);
        EngineLoop.Frame(step);                        // then one child per frame
        Assert.True(kids[1].activeSelf);
        Assert.False(kids[2].activeSelf);
        EngineLoop.Frame(step);
        Assert.True(kids[2].activeSelf);
        Object.DestroyImmediate(root);
    }

    [Fact]
    public void InstantiatedCopyLosesTheDestroyedComponentBeforeItsStart()
    {
        // FS_AddSome clones its object each second and destroys the clone's own FS_AddSome at frame end,
        // so only the original keeps cloning.
        var go = new GameObject("seed");
        go.AddComponent<FS_AddSome>();
        EngineLoop.Frame(Step);
        // The three calls run 62 frames at 0.02 s, about 1.24 s of game time.
        EngineLoop.Frames(60, Step);
        EngineLoop.Frame(Step);
        var all = Object.FindObjectsOfType<Transform>();
        int clones = 0;
        foreach (var t in all) if (t.name == "seed(Clone)") { clones++; Assert.Null(t.GetComponent<FS_AddSome>()); }
        Assert.Equal(2, clones);
        // Clones and the original are destroyed by name so that later tests in the collection do
        // not see them.
        foreach (var t in all) if (t.name.StartsWith("seed")) Object.DestroyImmediate(t.gameObject);
    }

    [Fact]
    public void LocalPrefsSurviveANewPlayerPrefsLoad()
    {
        string dir = Path.Combine(Path.GetTempPath(), "unitytests-" + System.Guid.NewGuid().ToString("N"));
        // persistentDataPath is global and is restored in finally.
        string old = Application.persistentDataPath;
        try
        {
            Application.persistentDataPath = dir;
            LocalPrefs.SetInt("level", 3);
            LocalPrefs.SetFloat("volume", 0.25f);
            // A tab and a newline in the value check that the saved format keeps separators inside
            // strings.
            LocalPrefs.SetString("name", "a\tb\nc");
            LocalPrefs.SetString("empty", null);
            LocalPrefs.Save();
            // Pointing at an empty folder expects the key to be absent there. A later return to
            // the first folder must read the saved file.
            Application.persistentDataPath = dir + "-other";   // another store: nothing there
            Assert.False(LocalPrefs.HasKey("level"));
            Application.persistentDataPath = dir;              // read back from the file
            Assert.Equal(3, LocalPrefs.GetInt("level"));
            Assert.Equal(0.25f, LocalPrefs.GetFloat("volume"));
            Assert.Equal("a\tb\nc", LocalPrefs.GetString("name"));
            // A null value that was saved is read back as an empty string, not as the default.
            Assert.Equal("", LocalPrefs.GetString("empty", "default"));
            // A missing key returns the given default.
            Assert.Equal(7, LocalPrefs.GetInt("missing", 7));
        }
        finally
        {
            Application.persistentDataPath = old;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
