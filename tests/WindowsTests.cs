using System;
using System.Collections.Generic;
using com.zalrivia.proto;
using map;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using Xunit;
using static City;

// Windows and views the code opens by name, in the main city as
// the start enters it (City in SceneCityTests.cs): their module rows come from
// Conf/data.txt/module.bytes and their views from UI/ModuleUI in data/, as the start loads them.
[Collection("City")]
public class WindowsTests
{
    const float Step = 1f / 30f;

    // Opens or closes a module as its callers do, through ModuleWorkMediator (the login start's).
    static void Handle(string name, int action, object data = null)
    {
        if (!AppFacade.instance.HasMediator(ModuleWorkMediator.name)) ModuleWorkMediator.Init();
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams(name, action, data));
    }

    // A touch through the UI camera (the mouse goes along, as ControlUI reads it): pressed at the first
    // UI point unless one is held, moved through the others, let go at the last unless held.
    internal static UICamera.MouseOrTouch touch;
    internal static void Touch(bool hold, params Vector3[] points)
    {
        for (int i = 0; i < points.Length; i++)
        {
            bool press = touch == null, release = !hold && i == points.Length - 1;
            if (press) touch = new UICamera.MouseOrTouch();
            Vector2 pos = UICamera.first.cachedCamera.WorldToScreenPoint(points[i]);
            Input.mousePosition = pos;
            touch.delta = press ? Vector2.zero : pos - touch.pos;
            touch.pos = pos;
            touch.current = UICamera.Raycast(pos);
            UICamera.currentTouch = touch;
            UICamera.ProcessTouch(press, release);
            UICamera.currentTouch = null;
            if (release) touch = null;
        }
    }

    [Fact]
    public void ControlUIsJoystickWalksTheHeroAndATapOnASkillSlotAsksTheServer()
    {
        City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        Assert.True(Frames(() => !hero.skillControl.isRuning && !hero.useSkillHelpControl.isMsgSending));
        // The city's scene opened ControlUI with the login's skills: the normal attack on its button,
        // 201000001 on place 1 of the plan, and the pet places, which open at level 10, hidden.
        Assert.True(MainView.ins.CheckUIIsShow("ControlUI"));
        PlayerSkillData skills = GameDataManager.Inst.playerSkillData;
        UIStorage storage = ModuleManager.instance.GetModule("ControlUI").GetComponent<UIStorage>();
        Assert.Equal(101000001, skills.normalSkillId);
        Assert.Equal("skill_101", ((GameObject)storage.GetObject("skillNormal")).GetComponent<UISprite>().spriteName);
        ControlUISkillButton slot = ((GameObject)storage.GetObject("skillUseNode_1")).GetComponent<ControlUISkillButton>();
        Assert.Same(skills.GetSkillItem(201000001), slot.skillCfg);
        Assert.Equal("skill_201", slot.m_spriteSkillIcon.spriteName);
        Assert.False(((GameObject)storage.GetObject("skillUseNode_8")).activeSelf);
        try
        {
            // A touch on the joystick's base dragged down the screen and held: the hero walks toward
            // the camera until it is let go.
            Transform node = ((GameObject)storage.GetObject("m_GoJoystickNode")).transform;
            Vector3 start = hero.transform.position, down = node.TransformPoint(new Vector3(0, -100, 0));
            Touch(true, node.position, down);
            EngineLoop.Frames(10, Step);
            Assert.True(Vector3.Distance(Vector3.back, UIPanelMainCity.moveDir) < 0.01f);
            Vector3 walked = hero.transform.position - start;
            Assert.True(walked.z < -0.5f && Mathf.Abs(walked.x) < 0.1f, "walked " + walked);
            Touch(false, down);
            Assert.Equal(Vector3.zero, UIPanelMainCity.moveDir);
            Assert.True(Frames(() => !hero.moveControl.isMoving));

            // A tap on the slot asks the server to cast its skill.
            Touch(false, slot.transform.position);
            ReleaseSkillNewReq req = null;
            Assert.True(Frames(() => (req = server.Received<ReleaseSkillNewReq>((OpCode)3450)) != null && hero.useSkillHelpControl.isMsgSending));
            Assert.Equal(201000001u, req.skillTypeID);
        }
        finally
        {
            touch = null;
            Input.mousePosition = Vector3.zero;
            UIPanelMainCity.moveDir = Vector3.zero;
            server.Send(OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, new ReleaseSkillNewNtf { playerID = hero.info.id, skillTypeID = 201000001, returnCode = 2 });
            Assert.True(Frames(() => !hero.useSkillHelpControl.isMsgSending));
        }
    }

    [Fact]
    public void ClicksThroughTheUICameraReachTheSettingsWindowsTabAndCloseButton()
    {
        City.Enter();
        Handle("GameQualitySetUI", ModuleParams.act_Open);
        try
        {
            Assert.True(Frames(() => PopUpCenter.GetWinByName("GameQualitySetUI") != null));
            EngineLoop.Frames(2, Step);
            UIWindow settings = PopUpCenter.GetWinByName("GameQualitySetUI");
            UIStorage storage = settings.GetComponent<UIStorage>();
            UITabPanel tabs = (UITabPanel)storage.GetObject("TabPanel");
            Touch(false, tabs.tabButtons[1].transform.position);
            Assert.True(tabs.tabButtons[1].value);
            Assert.False(tabs.tabButtons[0].value);
            Touch(false, ((GameObject)storage.GetObject("Button_Close")).transform.position);
            Assert.True(Frames(() => settings == null || !settings.gameObject.activeInHierarchy));
        }
        finally
        {
            Input.mousePosition = Vector3.zero;
            Handle("GameQualitySetUI", ModuleParams.act_Close);
        }
    }

    // The settings window as a script opens it, with its page of the given tab shown by a tap.
    static UIWindow OpenSettings(int tab)
    {
        Handle("GameQualitySetUI", ModuleParams.act_Open);
        Assert.True(Frames(() => PopUpCenter.GetWinByName("GameQualitySetUI") != null));
        EngineLoop.Frames(2, Step);
        UIWindow settings = PopUpCenter.GetWinByName("GameQualitySetUI");
        Touch(false, ((UITabPanel)settings.GetComponent<UIStorage>().GetObject("TabPanel")).tabButtons[tab].transform.position);
        EngineLoop.Frames(1, Step);
        return settings;
    }

    [Fact]
    public void TheHighFpsConfirmOverTheSettingsIsAnsweredByTapsOnItsCancelAndOk()
    {
        City.Enter();
        UIToggleAdv highFps = OpenSettings(0).GetComponentInChildren<GameQualitySystemSetWidget>().m_btnHighFPS;
        Func<LoadingTipPanel> tip = () => MainView.ins.GetViewContainer("UITopView").GetComponentInChildren<LoadingTipPanel>();
        try
        {
            // The high frame rate asks first, on the loading tip prompt over the window: Cancel
            // leaves 30 frames a second, OK sets 60.
            Assert.Equal(30, Application.targetFrameRate);
            Touch(false, highFps.transform.position);
            Touch(false, tip().cancelBtn.transform.position);
            Assert.False(highFps.value);
            Assert.Equal(30, Application.targetFrameRate);
            EngineLoop.Frames(1, Step);
            Touch(false, highFps.transform.position);
            Touch(false, tip().sureBtnBtn.transform.position);
            Assert.Equal(60, Application.targetFrameRate);
            Assert.True(Frames(() => tip() == null));
        }
        finally
        {
            GameQualityManager.ins.SetHighFPS(false);
            Handle("GameQualitySetUI", ModuleParams.act_Close);
        }
    }

    [Fact]
    public void TheLockScreenOpenedFromTheSettingsIsLeftByDraggingItsThumb()
    {
        City.Enter();
        UIWindow settings = OpenSettings(0);
        try
        {
            // Low power opens the lock screen over the settings; its thumb dragged to the end unlocks.
            Touch(false, settings.GetComponentInChildren<GameQualitySystemSetWidget>().m_btnLowPower.transform.position);
            Assert.True(Frames(() => MainView.ins.CheckUIIsShow("GameLockScreenUI")));
            EngineLoop.Frames(2, Step);
            UISlider slider = (UISlider)ModuleManager.instance.GetModule("GameLockScreenUI").GetComponent<UIStorage>().GetObject("Slider_UnLock");
            Transform track = slider.transform;
            Touch(false, slider.thumb.position, track.TransformPoint(new Vector3(-100, 0, 0)), track.TransformPoint(new Vector3(100, 0, 0)), track.TransformPoint(new Vector3(200, 0, 0)));
            Assert.True(Frames(() => !MainView.ins.CheckUIIsShow("GameLockScreenUI")));
        }
        finally
        {
            Handle("GameLockScreenUI", ModuleParams.act_Close);
            Handle("GameQualitySetUI", ModuleParams.act_Close);
        }
    }

    [Fact]
    public void TheCitysSceneOpensTheCutsceneModuleOnTheSceneViewAndItLeavesAnUnknownCutscene()
    {
        City.Enter();
        // The start's module groups registered the cutscene's proxy; the city's scene 10 opened it.
        Assert.True(AppFacade.instance.HasProxy(AnimationModuleProxy.ProxyName));
        Assert.True(ModuleManager.instance.HasModule("AnimationModule"));
        var stopped = new List<object>();
        UEventDispatcher.EventCallBack onStop = e => stopped.Add(e.data);
        AnimationModuleLogic.aniEventDispatcher.AddEventListener("ANIMATION_PLOT_STOP_WITH_ID", onStop);
        try
        {
            Assert.True(Frames(() => AnimationModule.ins != null));
            AnimationModule module = AnimationModule.ins;
            Assert.Same(MainView.ins.GetViewContainer("SceneView").transform, module.transform.parent);
            Assert.Equal(LayerMask.NameToLayer(BattleTools.layer_Animation), module.camera.gameObject.layer);
            Assert.False(module.camera.enabled);
            Assert.False(module.uiAnimation.gameObject.activeSelf);
            // A cutscene the table lacks: the module leaves the mode at once.
            AppFacade.instance.SendNotification("ANIMATION_MODULE_START_ANIMATION_WITH_ID", 999999);
            Assert.Equal(new List<object> { 0 }, stopped);
            Assert.False(module.camera.enabled);
            Assert.False(module.uiAnimation.gameObject.activeSelf);
        }
        finally
        {
            AnimationModuleLogic.aniEventDispatcher.RemoveEventListener("ANIMATION_PLOT_STOP_WITH_ID", onStop);
        }
    }

    [Fact]
    public void TheGMWindowTunesTheMainCamerasBloomFogAndHsvAndListsTheHerosWeapons()
    {
        City.Enter();
        // The main camera's post-processing, as the launcher scene holds it: a layer and a global
        // volume with bloom, which the map's PostProcessVolumeManager adopted.
        GameObject cam = Camera.main.gameObject;
        PostProcessLayer layer = cam.GetComponent<PostProcessLayer>();
        PostProcessVolume volume = cam.GetComponent<PostProcessVolume>();
        Bloom bloom = volume.profile.GetSetting<Bloom>();
        bool wasOn = layer.enabled;
        bloom.intensity.value = 2f;
        Handle("GMBloomUI", ModuleParams.act_Open);
        try
        {
            Assert.True(Frames(() => PopUpCenter.GetWinByName("GMBloomUI") != null));
            EngineLoop.Frames(2, Step);
            UIWindow win = Assert.IsType<GMBloomUI>(PopUpCenter.GetWinByName("GMBloomUI"));
            GMBloomWidget b = win.GetComponentInChildren<GMBloomWidget>();
            Assert.Equal(0.1f, b.sliderIntensity.value, 3);
            b.sliderIntensity.value = 0.25f;
            Assert.Equal(5f, bloom.intensity.value, 3);
            Assert.Equal("强度:5.00", b.labIntensity.text);
            b.btnOpen.value = true;
            Assert.True(layer.enabled && volume.enabled);
            b.btnOpen.value = false;
            Assert.False(layer.enabled || volume.enabled);

            // Fog and HSV put their effects on the main camera, starting from their defaults.
            GMFogWidget fog = win.GetComponentInChildren<GMFogWidget>();
            ImageEffect_SSR_Forger forger = cam.GetComponent<ImageEffect_SSR_Forger>();
            Assert.Equal(2f, forger.nearClip);
            Assert.Equal(0.04f, fog.sliderNearClip.value, 3);
            GMHSVWidget hsv = win.GetComponentInChildren<GMHSVWidget>();
            hsv.sliderHue.value = 0.25f;
            Assert.Equal(0.5f, cam.GetComponent<ImageEffect_HSV_Set>().powerH, 3);

            // The avatar page lists the weapon display rows by their models.
            GMChangeAvatarWidget avatars = win.GetComponentInChildren<GMChangeAvatarWidget>();
            avatars.OnPageSelect(3);
            Assert.Contains(avatars.listView.GetComponentsInChildren<GMAvatarItem>(true), a => a.labInfo.text == "Weapon01");

            // Its close button hides it.
            UIEventListener.Get((GameObject)win.GetComponent<UIStorage>().GetObject("btnClose")).onClick(null);
            Assert.False(win.gameObject.activeSelf);
        }
        finally
        {
            AppFacade.instance.SendNotification("DISPOSE_MODULE", "GMBloomUI");
            UnityEngine.Object.DestroyImmediate(cam.GetComponent<ImageEffect_SSR_Forger>());
            UnityEngine.Object.DestroyImmediate(cam.GetComponent<ImageEffect_HSV_Set>());
            layer.enabled = wasOn;
            volume.enabled = true;
            bloom.intensity.value = 0f;
        }
    }

    [Fact]
    public void TheSettingsNoticeButtonOpensTheScriptsNoticeWindowAndItsCloseButtonClosesIt()
    {
        City.Enter();
        UIWindow settings = OpenSettings(3);
        try
        {
            Touch(false, settings.GetComponentInChildren<GameQualityPlayerInfoWidget>().m_btnNotice.transform.position);
            Assert.True(Frames(() => PopUpCenter.GetWinByName("GameNoticeUI") != null));
            EngineLoop.Frames(2, Step);
            UIWindow notice = PopUpCenter.GetWinByName("GameNoticeUI");
            Assert.Equal("GameNoticeUI", notice.luaModule.luaClass);
            Assert.True(notice.gameObject.activeInHierarchy);
            Assert.NotNull(notice.winMask);
            Touch(false, notice.transform.Find("Button_Close").position);
            Assert.Null(PopUpCenter.GetWinByName("GameNoticeUI"));
            Assert.True(Frames(() => notice == null));
        }
        finally
        {
            Handle("GameNoticeUI", ModuleParams.act_Close);
            Handle("GameQualitySetUI", ModuleParams.act_Close);
        }
    }

    [Fact]
    public void TalkingPlayersAndStorySpeakersGetBubblesFromTheSceneUIBundle()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        // A player's line, as the scripts answer a talk (PLAYER_TALKING, to the map scene's dialog
        // logic): a bubble over the hero's head, at least 80 wide and wrapping at 170; it goes about
        // four seconds after the last line.
        AppFacade.instance.SendNotification("PLAYER_TALKING", new object[] { hero.info.id, "Hi", 2f });
        UIPlayerDialogBubble bubble = Array.Find(GameObject.Find("UIDialogPanel").GetComponentsInChildren<UIPlayerDialogBubble>(), b => b.m_binder == hero);
        Assert.Equal("Hi", bubble.m_richLabel.text);
        Assert.Equal(80, bubble.m_richLabel.label.width);
        AppFacade.instance.SendNotification("PLAYER_TALKING", new object[] { hero.info.id, new string('w', 60), 2f });
        float said = Time.realtimeSinceStartup;
        Assert.Equal(170, bubble.m_richLabel.label.width);
        Assert.True(bubble.m_richLabel.label.height > 30);
        EngineLoop.Frame(Step);
        Assert.Equal(hero.transform.position.y + hero.info.headY + bubble.m_offset, bubble.transform.position.y, 3);
        Assert.True(Frames(() => !bubble.gameObject.activeInHierarchy, 200));
        Assert.InRange(Time.realtimeSinceStartup - said, 4f, 4.6f);

        // A story speaker's line (a character the story made), as a story's dialog node sends it to
        // the story module, for its speaking time.
        OperateObjectProto speaker = new OperateObjectProto { operateType = 1, objectID = 7701, objectType = 12, tempID = 8, objectName = "Speaker" };
        speaker.bornPos.AddRange(new[] { 12f, 0f, 12f });
        StoryCityModule.ins.CreateMonsterObject(speaker);
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("STORY_SHOW_BUBBLE_DIALOG", new DialogProto { dialogType = 3, speakerID = 7701, content = "Look there", speakeTime = 1000 });
        UIPlayerDialogBubble line = Array.Find(UnityEngine.Object.FindObjectsOfType<UIPlayerDialogBubble>(), b => b.m_binder == StoryCityModule.ins.GetObject(7701));
        Assert.Equal("UIStoryDialogPanel", line.transform.parent.name);
        Assert.Equal("Look there", line.m_richLabel.text);
        Assert.True(Frames(() => line == null, 60));
        StoryCityModule.ins.ThingsContainer.DelCharacter(7701);
    }
}
