using System;
using System.Collections.Generic;
using System.Reflection;
using map;
using UnityEngine;
using Xunit;
using static City;

// The shipped tables and atlases (data/res) as their callers read them: multi-language texts,
// icons and chat faces.
[Collection("Engine")]
public class DataTests
{
    [Fact]
    public void LabelsShowTheMultiLanguageTextsTheFactoryMakesOfTheRawFile()
    {
        if (GameVars.loader == null) GameVars.loader = LoadUtil.LoaderTools.CreateLoader(typeof(LoadUtil.GameLoader)) as LoadUtil.GameLoader;
        NguiCycleTests.Loaded(ConfigManager.configFileName, NguiCycleTests.Zip(NguiCycleTests.Res("Conf/data.txt")));
        bool editor = MainCityModule.isEditorMode;
        string dataPath = Application.dataPath;
        MainCityModule.isEditorMode = false;
        Application.dataPath = NguiCycleTests.Res("..");
        try
        {
            ConfigManager.ReadyConfig();
            // A label of a view takes the text of its key as it wakes.
            GameObject go = new GameObject("label");
            go.SetActive(false);
            go.AddComponent<UILabel>();
            go.AddComponent<UIMultiLanguage>().key = "key2";
            go.SetActive(true);
            Assert.Equal("Second text", go.GetComponent<UILabel>().text);
            Assert.Equal("Multi-language text", MultiLanguageManager.GetValue("key1"));
            UnityEngine.Object.DestroyImmediate(go);

            // The table holds the rows the editor's factory numbers from the raw file under the data path.
            var made = new Factory_MutilLanaguageInfo().CreateInfo().dataList;
            var rows = ConfigManager.GetConfigData_Dic<ConfigData.MutilLanguageInfo>();
            Assert.Equal(rows.Count, made.Count);
            foreach (ConfigData.MutilLanguageInfo row in made)
                Assert.Equal(row.key + "=" + row.strValue, ((ConfigData.MutilLanguageInfo)rows[row.id]).key + "=" + ((ConfigData.MutilLanguageInfo)rows[row.id]).strValue);
        }
        finally
        {
            MainCityModule.isEditorMode = editor;
            Application.dataPath = dataPath;
        }
    }

    [Fact]
    public void AChatLineShowsItsFacesAndIconsFromTheCommonAtlases()
    {
        if (GameVars.loader == null) GameVars.loader = LoadUtil.LoaderTools.CreateLoader(typeof(LoadUtil.GameLoader)) as LoadUtil.GameLoader;
        NguiCycleTests.Loaded(ConfigManager.configFileName, NguiCycleTests.Zip(NguiCycleTests.Res("Conf/data.txt")));
        if (!GameVars.loader.GetDataCache().ContainsKey("ui/common.unity3d"))
            NguiCycleTests.Loaded("UI/Common.unity3d", AssetBundle.LoadFromMemory(NguiCycleTests.Zip(NguiCycleTests.Res("UI/Common.unity3d"))));
        ConfigManager.LoadCfgForEditor();
        // The atlases are read afresh from this bundle, as in a new process.
        foreach (string f in new[] { "m_dicIconAtlas", "m_chatFaceAtlas" })
            typeof(UIAtlasHelp).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);

        // The race fight's coins.
        UISprite coin = new GameObject("coin").AddComponent<UISprite>();
        UIAtlasHelp.SetItemIcon(coin, "assets_32");
        Assert.Equal("assets_32", coin.spriteName);
        Assert.NotNull(coin.GetAtlasSprite());

        // A face tag takes the first frame of its face and plays the rest; an icon tag takes its icon.
        UILabel label = new GameObject("chat").AddComponent<UILabel>();
        label.trueTypeFont = new Font("chat");
        label.fontSize = 20;
        label.width = 400;
        RichLabel rich = label.gameObject.AddComponent<RichLabel>();
        rich.label = label;
        rich.text = "hi [/02] [icon]item_pet_owl|32|32[/icon]";
        EngineLoop.Frames(2, 0.02f);
        UISprite face = label.transform.GetChild(0).GetComponent<UISprite>();
        UISprite icon = label.transform.GetChild(1).GetComponent<UISprite>();
        Assert.Same(UIAtlasHelp.chatFaceAtlas, face.atlas);
        Assert.Equal("face021", face.spriteName);
        Assert.Equal(40, face.width);
        Assert.Equal("item_pet_owl", icon.spriteName);
        Assert.NotNull(icon.GetAtlasSprite());
        EngineLoop.Frames(8, 0.02f);
        Assert.Equal("face022", face.spriteName);
        UnityEngine.Object.DestroyImmediate(label.gameObject);
        UnityEngine.Object.DestroyImmediate(coin.gameObject);
    }
}

// The shipped rows in the main city the start enters (City, GameServer in SceneCityTests.cs): heroes
// of every job, the body cell, hidden bones, the jump point's act, the jobs' kept bundles and the
// cutscenes.
[Collection("City")]
public class DataCityTests
{
    // The model the character's avatar shows, once loaded.
    static string Body(BaseCharacter c)
    {
        Animator body = ((FightCharacter)c).avatarControl.mainAnimator;
        return body != null ? body.gameObject.name : null;
    }

    [Fact]
    public void PlayersOfTheOtherJobsComeInWithTheirTemplatesAndGetTheirBodyCellBackAfterAShapeChange()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        // Jobs 2 and 3 take hero templates 10 and 18.
        foreach (uint pro in new uint[] { 2, 3 })
        {
            role.ThinRole player = new role.ThinRole { id = 5200 + pro, objectType = 1, pro = pro, sex = 1, hp = 100, maxHp = 100, speed = 5, name = System.Text.Encoding.UTF8.GetBytes("P" + pro) };
            player.pos = new role.Position { x = hero.transform.position.x + pro, y = hero.transform.position.z };
            server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = player });
        }
        FightCharacter two = null, three = null;
        Assert.True(Frames(() => (two = city.thingsContainer.GetFightRole(5202)) != null && (three = city.thingsContainer.GetFightRole(5203)) != null
            && Body(two) != null && Body(three) != null));
        Assert.Equal(10, two.info.heroTmpId);
        Assert.Equal(18, three.info.heroTmpId);
        Assert.Equal("Model_Hero01(Clone)", Body(three));

        // Without a fashion item a player wears the body cell aspectDisplay gives, which a shape
        // change's end puts back.
        Assert.Equal(60001, ((CCharacterInfo_Fight_Hero)two.info).m_body);
        two.StartPretend(8);
        Assert.True(Frames(() => Body(two) == "Model_Monster01(Clone)"));
        two.EndPretend();
        Assert.True(Frames(() => Body(two) == "Model_Hero01(Clone)"));
        city.thingsContainer.DelCharacter(5202);
        city.thingsContainer.DelCharacter(5203);
    }

    [Fact]
    public void AScriptsShapeChangeOfTheHeroBindsItsEquipmentToTheMonsterBodyWithoutAnError()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        Assert.True(Frames(() => Body(hero) == "Model_Hero01(Clone)"));
        Assert.Empty(City.Errors(() =>
        {
            // Into template 8 (Model_Monster01) and back, as a script does it: the hero's weapon goes
            // to each body's Weapon_R.
            LuaMainState.instance.DoString("MainCityModule.GetHero():StartPretend(8)");
            Assert.True(Frames(() => Body(hero) == "Model_Monster01(Clone)" && hero.avatarControl.FindBone("Weapon_R")?.childCount > 0));
            LuaMainState.instance.DoString("MainCityModule.GetHero():EndPretend()");
            Assert.True(Frames(() => Body(hero) == "Model_Hero01(Clone)" && hero.avatarControl.FindBone("Weapon_R")?.childCount > 0));
        }));
    }

    [Fact]
    public void TestRobotsOfEachJobComeIntoTheCityWithTheirTemplatesAndWings()
    {
        MainCityModule city = City.Enter();
        uint first = 1230000;
        // A script adds three; the robots take jobs 2, 3 and 1 in turn, and a wing of their list each.
        LuaMainState.instance.DoString("SceneCharacterInfoToLua.AddFiveRobot(3)");
        FightCharacter[] robots = { city.thingsContainer.GetFightRole(first), city.thingsContainer.GetFightRole(first + 1), city.thingsContainer.GetFightRole(first + 2) };
        Assert.Equal(new[] { 10, 18, 14 }, Array.ConvertAll(robots, r => r.info.heroTmpId));
        Assert.True(Frames(() => Array.TrueForAll(robots, r => Body(r) == "Model_Hero01(Clone)")));
        foreach (FightCharacter r in robots) city.thingsContainer.DelCharacter(r.info.id);
    }

    [Fact]
    public void TheHerosWeaponBoneHidesWhileItPlaysDead()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        Assert.True(Frames(() => hero.avatarControl.FindBone("Weapon_R") != null));
        // Hero01's bones (BoneVisibleTable): the weapon bone is hidden while Dead plays and shows
        // again with the next action.
        Transform weapon = hero.avatarControl.FindBone("Weapon_R");
        hero.Play("Dead");
        Assert.False(weapon.gameObject.activeSelf);
        hero.Play("Stand");
        Assert.True(weapon.gameObject.activeSelf);
    }

    [Fact]
    public void AJumpPointPlaysItsActToTheLanding()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        Assert.True(Frames(() => !hero.skillControl.isRuning));
        GameDataManager.Inst.playerBaseData.mapId = 10000;
        Vector3 was = hero.transform.position;
        hero.transform.position = new Vector3(20, 0, 20);
        // Jump point 1 of map 10000 runs act 1 to its landing at (26, 0, 20).
        hero.ExcuteJump(MapConfigUtil.GetMapItemCfg(10000).jumpItemDic[1]);
        Assert.True(hero.skillControl.isRuning);
        Assert.True(hero.moveControl.isJumping);
        Assert.True(Frames(() => !hero.moveControl.isJumping, 60));
        Assert.False(hero.skillControl.isRuning);
        Assert.Equal(26f, hero.transform.position.x, 1);
        Assert.Equal(20f, hero.transform.position.z, 1);
        hero.transform.position = was;
    }

    [Fact]
    public void AJobChangeKeepsTheNewJobsBundlesInMemory()
    {
        City.Enter();
        string sound = "Sound/PlayerSkill/Skill01.unity3d";
        bool loaded = false;
        GameVars.loader.Load(sound, () => loaded = true);
        Assert.True(Frames(() => loaded));
        int job = GameDataManager.Inst.playerBaseData.jobId;
        try
        {
            // The player data's job becomes 41: its skill's bundles stay in memory when let go.
            LuaMainState.instance.DoString("PlayerData.values.pro = 41 DataTestPlayer = { m_skillMgr = { upgradeInfos = { ids = {}, levels = {} }, replaceSkillTypeIDs = {} } }");
            AppFacade.instance.SendNotification("PLAYER_MODULE_INFO_CHANGE", LuaMainState.instance.GetTable("DataTestPlayer"));
            Assert.Equal(41, GameDataManager.Inst.playerBaseData.jobId);
            Assert.False(GameVars.loader.DisposeData(sound, true));
            Assert.True(GameVars.loader.IsLoadedData(sound));
        }
        finally
        {
            PreLoadBundle.RemoveProBundleToKeep(41);
            GameDataManager.Inst.playerBaseData.jobId = job;
            LuaMainState.instance.DoString("PlayerData.values.pro = 1");
        }
        Assert.True(GameVars.loader.DisposeData(sound, true));
    }

    [Fact]
    public void CutscenesPlayTheirNodesFromTheAnimationPlotTable()
    {
        City.Enter();
        // The cutscene module the city's scene opened.
        AnimationModule module = AnimationModule.ins;
        var stopped = new List<int>();
        UEventDispatcher.EventCallBack onStop = e => stopped.Add((int)e.data);
        AnimationModuleLogic.aniEventDispatcher.AddEventListener("ANIMATION_PLOT_STOP_WITH_ID", onStop);
        try
        {
            // Cutscene 1: the camera stands at its point, a monster comes and runs to (0, 0, 2), the
            // camera shakes, an effect shows there and goes.
            AppFacade.instance.SendNotification("ANIMATION_MODULE_START_ANIMATION_WITH_ID", 1);
            Assert.True(module.camera.enabled);
            Assert.Equal(new Vector3(0, 3, -6), module.camera.transform.position);
            BaseCharacter monster = module.GetObject(1);
            Assert.Equal(8, monster.info.heroTmpId);
            Assert.True(Frames(() => monster.transform.localPosition.z > 1.9f, 60));
            Assert.True(Frames(() => AniOperateObjectNode.GetEffect(2) != null, 60));
            Assert.Equal(new Vector3(0, 0, 2), AniOperateObjectNode.GetEffect(2).transform.localPosition);
            Assert.True(Frames(() => stopped.Contains(1), 60));
            Assert.Null(AniOperateObjectNode.GetEffect(2));
            Assert.False(module.camera.enabled);

            // Cutscene 2 hides the plot interface, plays a sound and the story video, and shows it again.
            GameObject views = MainView.ins.GetViewContainer("UIBaseView");
            AppFacade.instance.SendNotification("ANIMATION_MODULE_START_ANIMATION_WITH_ID", 2);
            Assert.Equal(31, views.layer);
            Assert.True(Frames(() => stopped.Contains(2), 60));
            Assert.Equal(8, views.layer);
        }
        finally
        {
            AnimationModuleLogic.aniEventDispatcher.RemoveEventListener("ANIMATION_PLOT_STOP_WITH_ID", onStop);
        }
    }
}
