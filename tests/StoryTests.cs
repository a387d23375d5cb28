/*
 * Story and cutscene tests that build their protos in code and drive them through EngineLoop
 * frames, with no scene or server behind them. Bubble and Operate make nodes, TaskStory wraps them
 * in a story triggered by a task start, and the story or cutscene logic is then set off through
 * StoryModuleLogic.stroyEventDispatcher or onStart. Seconds turns time into frames of Step, and
 * StoryEvents and the two mediators record what the logic dispatches, in order. Ticks, the
 * persistent data path and the LocalPrefs keys are shared state, so each test sets up what it
 * needs and deletes its keys afterwards. StoryModuleCityTests runs apart, in the entered city, and
 * checks the cutscene module's own camera shake.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.zalrivia.proto;
using LuaInterface;
using PureMVC;
using UnityEngine;
using Xunit;

// Stories and cutscenes and the camera, driven through the engine stand-in's frame loop.
[Collection("Engine")]
public class StoryTests
{
    /// <summary>
    /// One frame at 30 frames a second.
    /// </summary>
    const float Step = 1f / 30f;

    /// <summary>
    /// Runs whole frames of Step while the summed time stays below s, so Seconds(0.4f) runs about
    /// twelve frames; float rounding of the sum can change the count by one.
    /// </summary>
    static void Seconds(float s)
    {
        for (float t = 0; t < s; t += Step) EngineLoop.Frame(Step);
    }

    // The timers the story code schedules on, as GameVars.init makes them.
    static void Ticks()
    {
        // Made only when none exists and never destroyed, so every later test schedules on the
        // same TickUtils. Without it the story nodes have no timer to wait on.
        if (GameVars.tickUtils == null) GameVars.tickUtils = new GameObject("StoryTestTicks").AddComponent<TickUtils>();
    }

    /// <summary>
    /// A dialog node with dialog type 3. executeTime is in milliseconds: the test below shows the
    /// story waiting that long after this node before it runs the next one.
    /// </summary>
    static NodeProto Bubble(int id, int executeTime, string text)
    {
        NodeProto n = new NodeProto { nodeID = id, nodeType = (int)node_type.NODE_TYPE_DIALOG, executeTime = executeTime };
        n.dialog = new DialogProto { dialogType = 3, content = text, speakeTime = 1000 };
        return n;
    }

    /// <summary>
    /// Trigger type 1 with a task trigger ties the story to TRIGGER_TASK_START for taskId, and
    /// nodes play in the order given.
    /// </summary>
    static SingleStoryProto TaskStory(int storyId, int taskId, params NodeProto[] nodes)
    {
        SingleStoryProto story = new SingleStoryProto { storyID = storyId };
        story.trigger = new TriggerProto { triggerType = 1, taskTrigger = new TaskTriggerProto { taskID = taskId, taskType = 1 } };
        story.nodeList.AddRange(nodes);
        return story;
    }

    // What the story dispatcher says while a test runs: bubble texts and start/end ids.
    sealed class StoryEvents : IDisposable
    {
        /// <summary>
        /// Entries in dispatch order: bubble contents as they are, start and end ids prefixed.
        /// </summary>
        public readonly List<string> log = new List<string>();
        /// <summary>
        /// Held so that Dispose removes the handlers from the same dispatcher they were added to;
        /// tests declare this with using, so no handler outlives its test.
        /// </summary>
        readonly UEventDispatcher d = StoryModuleLogic.stroyEventDispatcher;
        public StoryEvents()
        {
            d.AddEventListener("STORY_SHOW_BUBBLE_DIALOG", OnBubble);
            d.AddEventListener("STORY_PLAY_START", OnStart);
            d.AddEventListener("STORY_PLAY_END", OnEnd);
        }
        /// <summary>
        /// The event data is the node's DialogProto, and only its content is logged.
        /// </summary>
        void OnBubble(UEventData e) { log.Add((e.data as DialogProto).content); }
        void OnStart(UEventData e) { log.Add("start " + e.data); }
        void OnEnd(UEventData e) { log.Add("end " + e.data); }
        public void Dispose()
        {
            d.RemoveEventListener("STORY_SHOW_BUBBLE_DIALOG", OnBubble);
            d.RemoveEventListener("STORY_PLAY_START", OnStart);
            d.RemoveEventListener("STORY_PLAY_END", OnEnd);
        }
    }

    [Fact]
    public void ATriggeredStoryPlaysItsNodesOnTheirTimesAndEnds()
    {
        // Must run before the story logic is built, since the story schedules its delayed nodes on
        // GameVars.tickUtils.
        Ticks();
        using StoryEvents events = new StoryEvents();
        // Nothing keeps the logic; constructing it is enough for it to answer the dispatcher's
        // task starts. Node times are 0, 500 and 0 ms, so a and b come at once and c half a second
        // later.
        SingleStoryLogic story = new SingleStoryLogic(TaskStory(9101, 77, Bubble(1, 0, "a"), Bubble(2, 500, "b"), Bubble(3, 0, "c")));
        // Another task's start does nothing; this task's start plays the zero-time node and the next at once.
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_START", 78);
        Assert.Empty(events.log);
        // The task id is accepted as a string as well as an int.
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_START", "77");
        Assert.Equal(new[] { "start 9101", "a", "b" }, events.log);
        // 0.4 s is short of b's 500 ms wait, so c has not played yet.
        Seconds(0.4f);
        Assert.Equal(3, events.log.Count);
        // 0.6 s in all passes the wait: c plays, and as the last node it ends the story.
        Seconds(0.2f);
        Assert.Equal(new[] { "start 9101", "a", "b", "c", "end 9101" }, events.log);
        // The trigger fired once: a second start of the task plays nothing.
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_START", 77);
        Assert.Equal(5, events.log.Count);
    }

    /// <summary>
    /// Records the story id of each STORY_MODULE_CALL_BACK_NOTIFY_SERVER notification. It is
    /// registered on AppFacade.instance only for the length of one test.
    /// </summary>
    public class CallbackWatcher : Mediator
    {
        public readonly List<int> ended = new List<int>();
        public CallbackWatcher() : base("StoryTestCallbackWatcher", null) { }
        public override IList<string> ListNotificationInterests() { return new List<string> { "STORY_MODULE_CALL_BACK_NOTIFY_SERVER" }; }
        public override void HandleNotification(INotification n) { ended.Add((n.Body as SingleStoryProto).storyID); }
    }

    [Fact]
    public void ASkipEndsTheStoryWithItsCallbackAndACloseEndsItWithout()
    {
        Ticks();
        CallbackWatcher watcher = new CallbackWatcher();
        AppFacade.instance.RegisterMediator(watcher);
        using StoryEvents events = new StoryEvents();
        try
        {
            // Both stories carry a finish callback and wait 500 ms after their first node, so only
            // the skip or the close can end them.
            SingleStoryProto skipped = TaskStory(9102, 80, Bubble(1, 500, "x1"), Bubble(2, 0, "x2"));
            skipped.callback = new FinishCallBackProto { backType = (int)STORYCALLBACKTYPE.TYPE_FINISH_STORY };
            SingleStoryProto closed = TaskStory(9103, 81, Bubble(1, 500, "y1"), Bubble(2, 0, "y2"));
            closed.callback = new FinishCallBackProto { backType = (int)STORYCALLBACKTYPE.TYPE_FINISH_STORY };
            new SingleStoryLogic(skipped);
            new SingleStoryLogic(closed);

            // Each story is started and then ended at once, before any frame runs, so only its
            // first node has played.
            StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_START", 80);
            StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("SKIP_ALL_RUNNING_STORY_PLOT", null);
            StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_START", 81);
            StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("CLOSE_STORY_PLOT", null);
            // The pending second nodes never run once their stories have ended.
            Seconds(1f);
            Assert.Equal(new[] { "start 9102", "x1", "end 9102", "start 9103", "y1", "end 9103" }, events.log);
            // Only the skipped story reached the callback; the closed one ended without it.
            Assert.Equal(new[] { 9102 }, watcher.ended);
        }
        finally
        {
            AppFacade.instance.RemoveMediator(watcher.MediatorName);
        }
    }

    [Fact]
    public void SeenStoriesAreSavedPerUserAndGateTheStoriesThatNeedThem()
    {
        // Without the host the path can be empty, and LocalPrefs needs a folder. The folder made
        // here stays for later tests that check the same way.
        if (string.IsNullOrEmpty(Application.persistentDataPath))
        {
            Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "story-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Application.persistentDataPath);
        }
        string was = StoryModuleLogic.oldStoryKey;
        // A unique key keeps this run from reading ids saved by another, and the old key is put
        // back in finally.
        StoryModuleLogic.oldStoryKey = "storytest_" + Guid.NewGuid().ToString("N") + "_oldStoryId";
        try
        {
            StoryModuleLogic logic = new StoryModuleLogic();
            // Setting records an id: the repeated 3 and the 0 add nothing, so the saved list is
            // "3,7".
            logic.oldStoryId = 3;
            logic.oldStoryId = 7;
            logic.oldStoryId = 3;
            logic.oldStoryId = 0;
            Assert.Equal("3,7", LocalPrefs.GetString(StoryModuleLogic.oldStoryKey));
            // A fresh logic reads the list back; the last id seen is its old story.
            StoryModuleLogic again = new StoryModuleLogic();
            // The old story is the last id added to the list, 7, not the last one assigned.
            Assert.Equal(7, again.GetOldStoryId());
            // In a list, 0 counts as no requirement, so {0,3} passes and {3,8} fails on the unseen
            // 8; a null list passes, while a lone 0 does not.
            Assert.True(again.GetStoryHasTrigger(new List<int> { 0, 3 }));
            Assert.False(again.GetStoryHasTrigger(new List<int> { 3, 8 }));
            Assert.True(again.GetStoryHasTrigger((List<int>)null));
            Assert.False(again.GetStoryHasTrigger(0));

            // Scripts ask the same through StoryModuleLogicWrap; isRuning is theirs to read only.
            using LuaState state = new LuaState();
            LuaBinder.Bind(state);
            state.Start();
            state.DoString(@"function seen()
                local s = StoryModuleLogic.New()
                return s:GetOldStoryId(), s:GetStoryHasTrigger(3), s:GetStoryHasTrigger(8), s.isRuning,
                    pcall(function() s.isRuning = true end)
            end");
            LuaFunction seen = state.GetFunction("seen");
            seen.BeginPCall();
            seen.PCall();
            // The results are checked in the order seen returns them: old id, 3 seen, 8 not seen,
            // isRuning false, and pcall false because the assignment raises an error.
            Assert.Equal(7, seen.CheckNumber());
            Assert.True(seen.CheckBoolean());
            Assert.False(seen.CheckBoolean());
            Assert.False(seen.CheckBoolean());
            Assert.False(seen.CheckBoolean());
            seen.EndPCall();
        }
        finally
        {
            // Deleted under the test's key before the static key is put back.
            LocalPrefs.DeleteKey(StoryModuleLogic.oldStoryKey);
            StoryModuleLogic.oldStoryKey = was;
        }
    }

    /// <summary>
    /// Records the objectID of each operate notification and the story id of each stop, so node
    /// order and the cutscene's end can be checked.
    /// </summary>
    public class OperateWatcher : Mediator
    {
        public readonly List<int> ids = new List<int>();
        public readonly List<int> stopped = new List<int>();
        public OperateWatcher() : base("StoryTestOperateWatcher", null) { }
        public override IList<string> ListNotificationInterests() { return new List<string> { "ANIMATION_OPERATE_ONE_OBJECT", "ANIMATION_MODULE_STOP_ANIMATION_WITH_ID" }; }
        public override void HandleNotification(INotification n)
        {
            if (n.Name == "ANIMATION_OPERATE_ONE_OBJECT") ids.Add((n.Body as OperateObjectProto).objectID);
            else stopped.Add((int)n.Body);
        }
    }

    /// <summary>
    /// objectID equals the node id, so the watcher's list reads as the order in which nodes ran.
    /// </summary>
    static NodeProto Operate(int id, int executeTime, int jumpNodeId = 0, int loopTimes = 0)
    {
        NodeProto n = new NodeProto { nodeID = id, nodeType = (int)node_type.NODE_TYPE_GAMEOBJECT, executeTime = executeTime, jumpNodeId = jumpNodeId, loopTimes = loopTimes };
        n.operateObject = new OperateObjectProto { objectID = id };
        return n;
    }

    [Fact]
    public void ACutsceneLoopJumpsBackItsLoopTimesThenMovesOn()
    {
        Ticks();
        OperateWatcher watcher = new OperateWatcher();
        AppFacade.instance.RegisterMediator(watcher);
        try
        {
            SingleStoryProto proto = new SingleStoryProto { storyID = 9201 };
            // Node 2 waits 100 ms, then jumps back to node 1 twice: one pass plus two loops gives
            // 1,2,1,2,1,2 and then 3.
            proto.nodeList.AddRange(new[] { Operate(1, 0), Operate(2, 100, 1, 2), Operate(3, 0) });
            SingleAnimationLogic cutscene = new SingleAnimationLogic(proto);
            Assert.True(cutscene.onStart(0));
            Seconds(1f);
            Assert.Equal(new[] { 1, 2, 1, 2, 1, 2, 3 }, watcher.ids);
            // The cutscene stops once, after its last node.
            Assert.Equal(new[] { 9201 }, watcher.stopped);

            // A loop without a limit on a zero-time node is refused, so it cannot spin in one frame.
            watcher.ids.Clear();
            SingleStoryProto spin = new SingleStoryProto { storyID = 9202 };
            // Node 1 jumps to itself with no wait and no loop count; it is refused, so the nodes
            // run 1 and 2 once, in the same call.
            spin.nodeList.AddRange(new[] { Operate(1, 0, 1), Operate(2, 0) });
            Assert.True(new SingleAnimationLogic(spin).onStart(0));
            Assert.Equal(new[] { 1, 2 }, watcher.ids);
        }
        finally
        {
            AppFacade.instance.RemoveMediator(watcher.MediatorName);
        }
    }

    [Fact]
    public void EveryStoredObjectTypeCodeMapsToTheObjectTypeOfItsValue()
    {
        // Each value of the stored enum converts to the object type with the same number.
        foreach (StoryObjectTypeChs code in Enum.GetValues(typeof(StoryObjectTypeChs)))
            Assert.Equal((int)code, (int)StoryEditorUtil.GetObjectEnumTypebyInt((int)code));
        // 28 is checked on its own.
        Assert.Equal(StoryObjectType.OBJECT_EQUIPSPRITE, StoryEditorUtil.GetObjectEnumTypebyInt(28));
    }

    [Fact]
    public void AShowOnceSequenceIsRecordedWhenItsLastActionEndsSoTheNextLoadGoesToItsEnd()
    {
        if (string.IsNullOrEmpty(Application.persistentDataPath))
        {
            Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "story-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Application.persistentDataPath);
        }
        // The parent records which show ids have played; both loads share it.
        StoryPlotObjectsLogic parent = new StoryPlotObjectsLogic();
        // Cleared first so the first load finds the sequence unplayed.
        LocalPrefs.DeleteKey(PlayerPrefsMacro.StoryObjectKey(9301));
        var made = new List<GameObject>();
        // A door that opens once, and a hidden sign that its end shows.
        StoryPlotObjectControl Load()
        {
            GameObject go = new GameObject("StoryTestPlot"), door = new GameObject("StoryTestDoor"), sign = new GameObject("StoryTestSign");
            made.AddRange(new[] { go, door, sign });
            // Starts hidden so the second load can show that the end was applied.
            sign.SetActive(false);
            StoryPlotObjectControl c = go.AddComponent<StoryPlotObjectControl>();
            c.m_show_id = 9301;
            c.m_show_only_once = true;
            c.m_actions = new[] { "Open" };
            c.m_animaor = door.AddComponent<Animator>();
            c.m_show_gameobejct_end = new[] { sign };
            c.SetParentLogic(parent);
            return c;
        }
        try
        {
            StoryPlotObjectControl first = Load();
            // One frame passes before the trigger, as it would after a scene load.
            EngineLoop.Frame(Step);
            first.OnTrigger();
            // 1.5 s lets the single Open action end, which is when the id is recorded.
            Seconds(1.5f);
            Assert.True(parent.CheckObjectHasTrigger(9301));
            // Played once, the next load goes to the end instead of waiting to play again.
            StoryPlotObjectControl second = Load();
            EngineLoop.Frame(Step);
            Assert.True(second.m_show_gameobejct_end[0].activeSelf);
        }
        finally
        {
            foreach (GameObject go in made) UnityEngine.Object.DestroyImmediate(go);
            LocalPrefs.DeleteKey(PlayerPrefsMacro.StoryObjectKey(9301));
        }
    }

    /// <summary>
    /// Equal within 0.01 on the vector's length, naming both values on failure.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 0.01f, "expected " + expected + " got " + actual);
    }

    [Fact]
    public void TheCameraFollowsItsTargetAndAShakeOffsetsItThenRestoresIt()
    {
        Ticks();
        // The test's camera replaces the main one, and the old one is put back in finally.
        Camera was = GameVars.mainCamera;
        GameObject camGo = new GameObject("StoryTestCamera");
        GameVars.mainCamera = camGo.AddComponent<Camera>();
        GameObject target = new GameObject("StoryTestTarget");
        try
        {
            CameraController controller = camGo.AddComponent<CameraController>();
            target.transform.position = new Vector3(10, 0, 10);
            controller.SetFollowTarget(target.transform);
            EngineLoop.Frame(Step);
            // Behind the target at the default distance 17 and tilt 35, looking at a point 1.5 above it.
            Vector3 back = Quaternion.Euler(35, 0, 0) * Vector3.back * 17;
            Near(new Vector3(10, 1.5f, 10) + back, camGo.transform.position);
            Assert.Equal(35f, camGo.transform.eulerAngles.x, 3);

            target.transform.position = new Vector3(20, 0, 14);
            Seconds(1f);
            Vector3 follow = new Vector3(20, 1.5f, 14) + back;
            Near(follow, camGo.transform.position);

            // With strength 2 the first frame moves the camera by -0.02 on each axis.
            controller.cameraShakeExpend.StartShaking(2, 10f);
            EngineLoop.Frame(Step);
            Near(follow + new Vector3(-0.02f, -0.02f, -0.02f), camGo.transform.position);
            // Stopping takes the offset back at once, and the next frame adds none.
            controller.cameraShakeExpend.StopShake();
            Near(follow, camGo.transform.position);
            EngineLoop.Frame(Step);
            Near(follow, camGo.transform.position);

            // A zoom step is held to the distance limits and eased in over frames.
            controller.ChangeZoomLevel(100);
            EngineLoop.Frame(Step);
            Assert.True(controller.GetFollowDistance() < 17 && controller.GetFollowDistance() > controller.minDistance);
            Seconds(4f);
            // The ease stops within 0.01 of the limit.
            Assert.InRange(controller.GetFollowDistance(), controller.minDistance, controller.minDistance + 0.011f);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(camGo);
            UnityEngine.Object.DestroyImmediate(target);
            GameVars.mainCamera = was;
        }
    }

    [Fact]
    public void TheCameraAnimatorTweensTheFollowDistanceAndResetPutsBackTheFirstOne()
    {
        Ticks();
        GameObject camGo = new GameObject("StoryTestTweenCamera");
        GameObject target = new GameObject("StoryTestTweenTarget");
        try
        {
            CameraController controller = camGo.AddComponent<CameraController>();
            controller.SetFollowTarget(target.transform);
            EngineLoop.Frame(Step);
            CameraAnimator animator = camGo.AddComponent<CameraAnimator>();
            // Tweens to 8 over 0.5 s; halfway the distance lies between 17 and 8, and the
            // controller's own zoom ease is off while the animator tweens.
            animator.StartTween(8, 0.5f);
            Seconds(0.25f);
            Assert.InRange(controller.GetFollowDistance(), 9f, 16f);
            Assert.False(controller.isTweenZoom);
            Seconds(0.4f);
            Assert.Equal(8f, controller.GetFollowDistance(), 3);
            // A second tween keeps the distance saved before the first; the reset goes back to it
            // and lets the controller ease its zoom again.
            animator.StartTween(6, 0.2f);
            Seconds(0.4f);
            Assert.Equal(6f, controller.GetFollowDistance(), 3);
            // Reset is static and restores the 17 saved before the first tween, not the 8 before
            // the second.
            CameraAnimator.Reset();
            Assert.Equal(17f, controller.GetFollowDistance(), 3);
            Assert.True(controller.isTweenZoom);
            Assert.False(animator.isChangeCamera);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(camGo);
            UnityEngine.Object.DestroyImmediate(target);
        }
    }
}

// The cutscene module as the city's scene opens it, in the main city as the start enters it (City in
// SceneCityTests.cs).
[Collection("City")]
public class StoryModuleCityTests
{
    /// <summary>
    /// Needs the city entered by City.Enter, whose scene opens AnimationModule.
    /// </summary>
    [Fact]
    public void TheCutsceneCameraShakeOffsetsCancelOverFourFramesAndStopRestoresIt()
    {
        City.Enter();
        // The city's scene opened it.
        AnimationModule module = AnimationModule.ins;
        Transform cam = module.camera.transform;
        // Offsets are read against the camera's local position from before the shake.
        Vector3 start = cam.localPosition;
        module.shakeCamera.StartShaking(1, 10f);
        // Each frame adds -0.01, 0, +0.01, 0 on every axis: after four frames the camera is back.
        float[] offsets = { -0.01f, -0.01f, 0f, 0f, -0.01f };
        // The cumulative offsets are -0.01, then -0.01+0, then +0.01 back to 0, then 0, and the
        // fifth frame begins the cycle again at -0.01.
        foreach (float o in offsets)
        {
            EngineLoop.Frame(1f / 30f);
            Assert.Equal(start.x + o, cam.localPosition.x, 4);
            Assert.Equal(start.y + o, cam.localPosition.y, 4);
            Assert.Equal(start.z + o, cam.localPosition.z, 4);
        }
        // Stopping takes the last offset back, and no later frame moves the camera.
        module.shakeCamera.StopShake();
        // A frame after the stop checks that the shake adds nothing more; only x and z are checked
        // here.
        EngineLoop.Frame(1f / 30f);
        Assert.Equal(start.x, cam.localPosition.x, 4);
        Assert.Equal(start.z, cam.localPosition.z, 4);
    }
}
