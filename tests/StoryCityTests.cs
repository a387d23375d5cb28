using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static City;

// Stories and the camera in the main city as the program's start enters it.
[Collection("City")]
public class StoryCityTests
{
    // Where the city's camera stands when it has caught up with the hero.
    static Vector3 Behind(CameraController c, Transform hero)
    {
        return hero.position + Vector3.up * c.offsetY + Quaternion.Euler(c.GetXAngle(), c.yAngle, 0) * Vector3.back * c.GetFollowDistance();
    }

    // A tap through the UI camera at a point of the interface; the object it reached.
    static GameObject Tap(Vector3 point)
    {
        Vector2 pos = UICamera.first.cachedCamera.WorldToScreenPoint(point);
        Input.mousePosition = pos;
        UICamera.currentTouch = new UICamera.MouseOrTouch { pos = pos, current = UICamera.Raycast(pos) };
        GameObject hit = UICamera.currentTouch.current;
        UICamera.ProcessTouch(true, true);
        UICamera.currentTouch = null;
        return hit;
    }

    [Fact]
    public void WalkingTheHeroIntoAStoryTriggerPlaysItsNodesInOrderAndEndsIt()
    {
        MainCityModule city = City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        CameraController follow = city.cameraController;
        Transform camera = GameVars.mainCamera.transform;

        // The start entered the city's scene 10, which opened StoryCityModule with it.
        Assert.Equal(10, GameScene.instance.GetCurSceneId());
        Assert.True(ModuleManager.instance.HasModule("StoryCityModule"));
        LuaMainState.instance.DoString("StoryTestTalk = {} Main.AddListener('SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP', function(b) table.insert(StoryTestTalk, b[1]) end)");

        List<string> log = new List<string>();
        UEventDispatcher.EventCallBack onStart = e => log.Add("start " + e.data);
        UEventDispatcher.EventCallBack onEnd = e => log.Add("end " + e.data);
        StoryModuleLogic.stroyEventDispatcher.AddEventListener("STORY_PLAY_START", onStart);
        StoryModuleLogic.stroyEventDispatcher.AddEventListener("STORY_PLAY_END", onEnd);
        try
        {
            hero.transform.position = new Vector3(10, 0, 10);
            // The camera follows the hero.
            Assert.True(Frames(() => (camera.position - Behind(follow, hero.transform)).magnitude < 0.05f));

            // Story 1001 starts as the hero walks into its trigger around (14, 0, 10).
            hero.GotoPosition(new Vector3(18, 0, 10));
            Assert.True(Frames(() => log.Count > 0));
            Assert.Equal("start 1001", log[0]);
            Assert.InRange(hero.transform.position.x, 12.5f, 14f);
            Assert.False(follow.isFollow);
            // Node 1 moves the camera to its point in 0.5 s, node 2 shakes it there and puts it back.
            Vector3 point = new Vector3(14, 6, 4);
            Assert.True(Frames(() => (camera.position - point).magnitude < 0.001f, 30));
            Assert.True(Frames(() => (camera.position - point).magnitude > 0.005f, 30));
            Assert.True((camera.position - point).magnitude < 0.05f);
            Assert.True(Frames(() => (camera.position - point).magnitude < 0.001f, 30));
            // Node 3 hands a line to Lua, node 4 creates the effect and node 5 removes it.
            Assert.True(Frames(() => OperateObjectNode.GetEffect(1) != null, 60));
            Assert.Equal("Something glows ahead.", LuaMainState.instance.GetTable("StoryTestTalk")[1]);
            UEffectMovie effect = OperateObjectNode.GetEffect(1);
            Assert.Equal(new Vector3(14, 0, 10), effect.transform.localPosition);
            Assert.True(Frames(() => log.Count > 1, 60));
            Assert.Equal("end 1001", log[1]);
            Assert.Null(OperateObjectNode.GetEffect(1));
            Assert.False(effect.isPlay);
            Assert.False(StoryModuleLogic.ins.isRuning);
            // Control is back: the camera follows the hero again.
            Assert.True(follow.isFollow);
            Assert.True(Frames(() => (camera.position - Behind(follow, hero.transform)).magnitude < 0.05f));
        }
        finally
        {
            StoryModuleLogic.stroyEventDispatcher.RemoveEventListener("STORY_PLAY_START", onStart);
            StoryModuleLogic.stroyEventDispatcher.RemoveEventListener("STORY_PLAY_END", onEnd);
        }
    }

    [Fact]
    public void ATapOnTheStoryVideosCloseButtonSkipsItDuringCutsceneTwo()
    {
        City.Enter();
        // A script starts cutscene 2: it hides the plot interface, its full-screen panel takes the
        // taps, and its video node opens the story video above them.
        LuaMainState.instance.DoString("AppFacade.instance:SendNotification('ANIMATION_MODULE_START_ANIMATION_WITH_ID', 2)");
        Assert.True(Frames(() => MainView.ins.CheckUIIsShow("StoryVideoPlayerUI")));
        Assert.True(AnimationModule.ins.uiAnimation.gameObject.activeSelf);
        UIStorage storage = ModuleManager.instance.GetModule("StoryVideoPlayerUI").GetComponent<UIStorage>();
        GameObject bg = (GameObject)storage.GetObject("Sprite_BgMid"), close = (GameObject)storage.GetObject("Button_Close");
        // The third tap on the background shows the close button; a tap on it closes the video.
        for (int i = 0; i < 3; i++) Assert.Same(bg, Tap(bg.transform.position));
        Assert.Same(close, Tap(close.transform.position));
        Assert.False(ModuleManager.instance.HasModule("StoryVideoPlayerUI"));
        Assert.True(Frames(() => !AnimationModule.ins.uiAnimation.gameObject.activeSelf, 60));
    }
}
