/*
 * Drives the project's tween users through DOTween on the engine frame loop. Each test builds its
 * own objects and moves time forward only through EngineLoop.Frames at 0.02 s per frame, so every
 * asserted value follows from frame count times Step. A last class runs BridgeControl's startup
 * against a game.json written to a temp folder, then sends a native callback through to Lua.
 */
using DG.Tweening;
using UnityEngine;
using Xunit;

// The outside-library stand-ins as the project's code drives them: DOTween on the frame loop.
[Collection("Engine")]
public class LibsTests
{
    const float Step = 0.02f;

    [Fact]
    public void TweenMovesTransformToItsEndOverFramesAndCompletesOnce()
    {
        var go = new GameObject("mover");
        int completed = 0;
        go.transform.DOLocalMove(new Vector3(10f, 0f, 0f), 0.2f).SetEase(Ease.Linear).OnComplete(() => completed++);
        EngineLoop.Frames(5, Step);
        // After 5 frames, 0.1 s of the 0.2 s linear move has passed, so x is near 5 of 10. The 3
        // to 7 range allows a frame of slack.
        Assert.InRange(go.transform.localPosition.x, 3f, 7f);
        Assert.Equal(0, completed);
        // Ten more frames bring the total to 0.3 s, which is past the 0.2 s duration. The move has
        // reached 10 and OnComplete has run exactly once.
        EngineLoop.Frames(10, Step);
        Assert.Equal(10f, go.transform.localPosition.x, 4);
        Assert.Equal(1, completed);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void SystemTipItemPopsThroughItsSequenceAndASecondStartKillsTheSlotMove()
    {
        var go = new GameObject("tip");
        var item = go.AddComponent<SystemTipItem>();
        item.selfWidget = go.AddComponent<UIWidget>();
        // Scale 0.7 -> 1.3 in 0.15 s, then -> 1 in 0.05 s, one after the other.
        item.SetStart();
        EngineLoop.Frames(7, Step);
        // Seven frames are 0.14 s, just short of the 0.15 s rise, so the scale is still near the
        // top of the 0.7 to 1.3 step.
        Assert.InRange(go.transform.localScale.x, 1.2f, 1.3f);
        EngineLoop.Frames(10, Step);
        Assert.Equal(1f, go.transform.localScale.x, 4);
        // Slot 1 moves down to y 155; restarting kills that move and puts the tip back on top.
        item.ToIndex(1);
        EngineLoop.Frames(3, Step);
        item.SetStart();
        EngineLoop.Frames(20, Step);
        // 188 is the top position that SetStart restores. If the slot 1 move had not been killed,
        // y would end at 155.
        Assert.Equal(188f, go.transform.localPosition.y, 4);
        Assert.Equal(1f, go.transform.localScale.x, 4);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void ClickScaleShrinksWhilePressedReturnsOnReleaseAndIgnoresPressesWhileDisabled()
    {
        var go = new GameObject("button");
        var click = go.AddComponent<UIClickScale>();
        go.SendMessage("OnPress", true);
        EngineLoop.Frames(10, Step);
        // While the button is held, the scale settles at 0.9 within 10 frames (0.2 s).
        Assert.Equal(0.9f, go.transform.localScale.x, 3);
        go.SendMessage("OnPress", false);
        EngineLoop.Frames(15, Step);
        Assert.Equal(1f, go.transform.localScale.x, 3);
        click.enabled = false;
        go.SendMessage("OnPress", true);
        EngineLoop.Frames(10, Step);
        // With the component disabled, the press leaves the scale at 1.
        Assert.Equal(1f, go.transform.localScale.x, 3);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void KilledTweenStopsWithoutCompleting()
    {
        // TTweenMoveUtil drives AEvent_BezierMove: t goes 0 to 1, and its OnComplete drops the tween.
        var util = new TTweenMoveUtil();
        util.Start(Ease.InQuad, 1f);
        // 25 frames are 0.5 s of a 1 s InQuad tween, so t lies strictly between 0 and 1.
        EngineLoop.Frames(25, Step);
        float t = util.t;
        Assert.InRange(t, 0.01f, 0.99f);
        util.Stop();
        EngineLoop.Frames(50, Step);
        // t stays where Stop left it through 50 more frames, below 1, so the killed tween neither
        // advanced nor ran to its end.
        Assert.Equal(t, util.t);
        Assert.Null(util.tween);

        // A 0.1 s tween ends within 10 frames (0.2 s), so t reaches exactly 1 and OnComplete
        // clears tween.
        util.Start(Ease.InQuad, 0.1f);
        EngineLoop.Frames(10, Step);
        Assert.Equal(1f, util.t);
        Assert.Null(util.tween);
    }
}

[Collection("Engine")]
public class BridgeTests
{
    [Fact]
    public void BridgeControlStartsThePlatformBridgeWithGameJsonAndHandsNativeCallbacksToLua()
    {
        string saved = Application.streamingAssetsPath;
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bridge-test");
        System.IO.Directory.CreateDirectory(dir);
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "game.json"), "{\"sdk_url\":\"http://127.0.0.1:9/\"}");
        // streamingAssetsPath points at the temp folder so StartInit reads this game.json. The
        // finally block restores it.
        Application.streamingAssetsPath = dir;
        var go = new GameObject("bridge");
        try
        {
            var control = go.AddComponent<PluginsBridge.BridgeControl>();
            control.StartCoroutine(control.StartInit());
            // The file is read on a worker thread, so frames go on for up to five seconds of real time.
            for (int i = 0; i < 500 && control.bridge?.getJsonConfig() == null; i++) { System.Threading.Thread.Sleep(10); EngineLoop.Frame(0.02f); }
            // UnityEditorDefine names iOS, so the iOS bridge answers through the native SDK stand-in.
            Assert.IsType<PluginsBridge.IOSBrige>(control.bridge);
            Assert.Equal("http://127.0.0.1:9/", control.bridge.getJsonConfig()["sdk_url"]);
            Assert.Equal("gm", control.bridge.getMainChannel());

            using var lua = new LuaMainState();
            lua.Start();
            // Defines the Lua callback that the bridge calls. It stores its argument in
            // higame_sdk.got, where the test reads it back.
            lua.DoString("higame_sdk = {} function higame_sdk.on_sdk_callback(d) higame_sdk.got = d end");
            control.OnIosPhotoPickBack(true, "p.jpg", false, 3, 4);
            var got = (System.Collections.Hashtable)NGUIJson.jsonDecode((string)lua.GetTable("higame_sdk")["got"]);
            Assert.Equal("OnIosPhotoPickBack", got["func"]);
            // The args array keeps the callback's argument order, so index 1 holds the path
            // "p.jpg".
            Assert.Equal("p.jpg", ((System.Collections.ArrayList)got["args"])[1]);
        }
        finally
        {
            Application.streamingAssetsPath = saved;
            Object.DestroyImmediate(go);
        }
    }
}
