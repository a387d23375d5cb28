using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using LoadUtil;
using LuaInterface;
using UnityEngine;
using Xunit;

// Mini-games and tools (J26) on the shipped data: the race mirror fight, the monster editor's
// export, pet catching, the wish-pool ball, photo capture and the video players, driven through the
// engine stand-in's frame loop.
[Collection("Engine")]
public class ToolsTests : IClassFixture<ToolsTests.GameLua>
{
    const float Step = 1f / 30;
    readonly LuaMainState lua;

    public ToolsTests(GameLua game)
    {
        lua = game.state;
        Res.Ready();
    }

    // The race module as its script opens it, cleared of an earlier race.
    RaceMirrorFightModule OpenRace()
    {
        lua.DoString("RaceCharacterUtil.OnOpenRaceMirrorFightModule()");
        RunUntil(() => RaceMirrorFightModule.ins != null);
        Assert.NotNull(RaceMirrorFightModule.ins);
        // The race window's panels for hit numbers and coins, as its script hands them over.
        if (RaceMirrorFightModule.ins.uiHurtPanel == null)
            RaceCharacterUtil.OnInitRaceMirrorFightDamageTips(NGUITools.AddChild(GameVars.uiRoot.gameObject), NGUITools.AddChild(GameVars.uiRoot.gameObject), new Vector3(0, 300, 0));
        RaceCharacterUtil.OnClearAll(false);
        RaceMirrorFightModule.ins.MonsterAttackTimeDic.Clear();
        return RaceMirrorFightModule.ins;
    }

    [Fact]
    public void RaceMirrorFightResolvesAttacksUntilAMonsterDiesAndRespawns()
    {
        RaceMirrorFightModule race = OpenRace();
        // A main role and a monster, each fighting on its own with the script's skill list.
        lua.DoString(@"
            RaceCharacterUtil.OnSetReCreateMonsterInfo(3001, 201000001)
            local hero = RaceCharacterUtil.OnCreateHeroNetRole(RaceCharacterUtil.CreateRaceRole(3001, { x = -100.4, y = -100, z = -106.9 }), true)
            local monster = RaceCharacterUtil.OnCreateNetRole(RaceCharacterUtil.CreateRaceMonster(3001, { x = -100.4, y = -100, z = -104 }))
            RaceCharacterUtil.OnAddRaceAutoFightControl(hero, { 201000001 })
            RaceCharacterUtil.OnAddRaceAutoFightControl(monster, { 201000001 })");
        DummyCharacter hero = null, monster = null;
        foreach (DummyCharacter c in race.thingsContainer.mainRoleDic.Values) hero = c;
        foreach (BaseCharacter c in race.thingsContainer.dicCharacters.Values)
            if (c != hero) monster = (DummyCharacter)c;
        Assert.True(hero.isMain);
        Assert.NotNull(monster.GetComponent<RaceAutoFightControl>());
        CCharacterInfo_Fight heroInfo = (CCharacterInfo_Fight)hero.info, first = (CCharacterInfo_Fight)monster.info;
        // One main role: the monster dies in 3 or 4 hits.
        Assert.InRange(race.MonsterAttackTimeDic[first.id], 3, 4);

        RunUntil(() => race.thingsContainer.GetCharacter(first.id) == null, 1500);
        Assert.True(first.hp <= 0);
        // Its replacement: a new monster of the same kind, fighting with the default skill; the
        // monster's own hits never lowered the main role's hp.
        Assert.Equal(2, race.thingsContainer.dicCharacters.Count);
        DummyCharacter next = null;
        foreach (BaseCharacter c in race.thingsContainer.dicCharacters.Values)
            if (c != hero) next = (DummyCharacter)c;
        Assert.NotEqual(first.id, next.info.id);
        Assert.InRange(next.info.id, RaceCharacterUtil.MonsterIdStart, RaceCharacterUtil.MonsterIdEnd);
        Assert.Equal(3001, next.info.tmpId);
        Assert.Equal(10000, ((CCharacterInfo_Fight)next.info).maxHp);
        Assert.Equal(new List<int> { 201000001 }, next.GetComponent<RaceAutoFightControl>().skillIdList);
        Assert.True(race.MonsterAttackTimeDic.ContainsKey(next.info.id));
        Assert.Equal(10000, heroInfo.hp);
        Assert.False(hero.isDead);
    }

    [Fact]
    public void RaceDamageIsTheTargetsMaxHpOverTheMonstersValueAndOnlyMainHitsLowerHp()
    {
        RaceMirrorFightModule race = OpenRace();
        // Three main roles: a monster made after them takes 5 to 7 hits; its value is kept.
        var heroes = new List<DummyCharacter>();
        for (int i = 0; i < 3; i++)
            heroes.Add(RaceCharacterUtil.OnCreateHeroNetRole(RaceCharacterUtil.CreateRaceRole(3001, new Vector3(-101 + i, -100, -106.9f)), true));
        DummyCharacter monster = RaceCharacterUtil.OnCreateNetRole(RaceCharacterUtil.CreateRaceMonster(3001, new Vector3(-100.4f, -100, -104f)));
        Assert.InRange(race.MonsterAttackTimeDic[monster.info.id], 5, 7);
        // A monster made with no main role takes one hit.
        RaceCharacterUtil.OnClearAll(false);
        Assert.Empty(race.thingsContainer.mainRoleDic);
        DummyCharacter alone = RaceCharacterUtil.OnCreateNetRole(RaceCharacterUtil.CreateRaceMonster(3001, new Vector3(-100.4f, -100, -104f)));
        Assert.Equal(1, race.MonsterAttackTimeDic[alone.info.id]);

        DummyCharacter hero = RaceCharacterUtil.OnCreateHeroNetRole(RaceCharacterUtil.CreateRaceRole(3001, new Vector3(-100.4f, -100, -106.9f)), true);
        monster = RaceCharacterUtil.OnCreateNetRole(RaceCharacterUtil.CreateRaceMonster(3001, new Vector3(-100.4f, -100, -104f)));
        CCharacterInfo_Fight m = (CCharacterInfo_Fight)monster.info, h = (CCharacterInfo_Fight)hero.info;
        race.MonsterAttackTimeDic[m.id] = 4;
        // A main hit: max hp 10000 over 4, times 1 to 1.5.
        for (int i = 0; i < 20; i++)
        {
            m.hp = 10000;
            race.OnMonsterBeAttack(monster, hero, true);
            Assert.InRange(10000 - m.hp, 2500, 3750);
        }
        // The damage follows the target's max hp.
        m.maxHp = 1000;
        m.hp = 1000;
        race.OnMonsterBeAttack(monster, hero, true);
        Assert.InRange(1000 - m.hp, 250, 375);
        // The monster's hits on a main role take the monster's value but leave the role's hp.
        race.OnMonsterBeAttack(hero, monster, false);
        Assert.Equal(10000, h.hp);
        // A monster with no value takes nothing.
        race.MonsterAttackTimeDic.Remove(m.id);
        m.hp = 1000;
        race.OnMonsterBeAttack(monster, hero, true);
        Assert.Equal(1000, m.hp);
    }

    [Fact]
    public void RaceMonsterOutOfRangeWalksInsideItsSkillRangeBeforeItAttacks()
    {
        RaceMirrorFightModule race = OpenRace();
        DummyCharacter hero = RaceCharacterUtil.OnCreateHeroNetRole(RaceCharacterUtil.CreateRaceRole(3001, new Vector3(-100.4f, -100, -106.9f)), true);
        DummyCharacter monster = RaceCharacterUtil.OnCreateNetRole(RaceCharacterUtil.CreateRaceMonster(3001, new Vector3(-100.4f, -100, -96.9f)));
        race.MonsterAttackTimeDic[monster.info.id] = 1000;
        lua.DoString("raceSkills = { 201000001 }");
        RaceCharacterUtil.OnAddRaceAutoFightControl(monster, lua.GetTable("raceSkills"));
        CCharacterInfo_Fight h = (CCharacterInfo_Fight)hero.info;
        // 10 apart with a skill of range 3: it runs to 1.8 short of the role, then hits it.
        RunUntil(() => monster.skillControl.isRuning, 600);
        Assert.True(monster.skillControl.isRuning);
        float dis = BattleTools.GetDistanceFor2D(hero.transform.position, monster.transform.position);
        Assert.InRange(dis, 1.5f, 3f);
        Assert.Equal(10000, h.hp);
    }

    // The monster editor opened before the city enters map 10000, as its scene logic hands the
    // entered map to it.
    MonsterEditorPanel OpenMonsterEditor()
    {
        if (MonsterEditorPanel.ins == null)
        {
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("MonsterEditorPanel", ModuleParams.act_Open));
            RunUntil(() => MonsterEditorPanel.ins != null);
        }
        MonsterEditorPanel panel = MonsterEditorPanel.ins;
        Assert.Same(panel, EditorSceneLogic.moduleWindow);
        foreach (uint id in new List<uint>(panel.monsterDic.Keys)) panel.RemoveOldMonster(panel.monsterDic[id]);
        MainCityModule.instance.mapId = 10000;
        EditorSceneLogic.moduleWindow.EnterScene(0f, 0f);
        EngineLoop.Frames(2, Step);
        return panel;
    }

    static List<int> Ids(UIListView list)
    {
        var ids = new List<int>();
        foreach (object d in list.dataList) ids.Add(((MonsterInfo)d).monsterId);
        return ids;
    }

    [Fact]
    public void MonsterEditorPlacesTheMapsMonstersAndExportsThemAsLuaRows()
    {
        MonsterEditorPanel panel = OpenMonsterEditor();
        // Every monster kind on the right by id; the map's monsters placed in the city, on the left.
        Assert.Equal(new List<int> { 3001, 3002 }, Ids(panel.listView));
        Assert.Equal(new List<int> { 3002, 3001 }, Ids(panel.mapListView));
        Assert.Equal(2, panel.monsterDic.Count);
        foreach (KeyValuePair<uint, MonsterInfo> placed in panel.monsterDic)
        {
            BaseCharacter c = MainCityModule.instance.thingsContainer.GetCharacter(placed.Key);
            Assert.NotNull(c);
            Assert.Equal(placed.Value.info.pos.x, c.transform.position.x, 3);
        }

        // The export: rows sorted by kind, each kind under its name, with the facing.
        Directory.CreateDirectory("Assets/ExternalEditor/MonsterEditor/Pass");
        UICamera.Notify(panel.btnShow, "OnClick", null);
        EngineLoop.Frames(1, Step);
        MonsterInfoExportWidget export = panel.exportWidget;
        Assert.True(export.gameObject.activeSelf);
        export.exportDir.value = true;
        UICamera.Notify(export.btnExport, "OnClick", null);
        string rows = "-- Monster\n{monsterID = 3001, resID = 3001, pos={14.00,12.00},dir = 90.00},\n"
            + "-- Boss\n{monsterID = 3002, resID = 3002, pos={16.00,8.00},dir = 180.00},\n";
        Assert.Equal(rows, export.inputArea.value.Replace("\r", ""));
        Assert.Equal(rows, File.ReadAllText("Assets/ExternalEditor/MonsterEditor/Pass/map_10000.txt").Replace("\r", ""));
        // They read back as the map's monsters.
        lua.DoString("exported = {\n" + rows + "}");
        LuaTable back = lua.GetTable("exported");
        Assert.Equal(3001, Convert.ToInt32(((LuaTable)back[1])["monsterID"]));
        Assert.Equal(16.0, Convert.ToDouble(((LuaTable)((LuaTable)back[2])["pos"])[1]));
        Assert.Equal(180.0, Convert.ToDouble(((LuaTable)back[2])["dir"]));
        // Without the facing.
        export.exportDir.value = false;
        UICamera.Notify(export.btnExport, "OnClick", null);
        Assert.StartsWith("-- Monster\n{monsterID = 3001, resID = 3001, pos={14.00,12.00}},\n", export.inputArea.value.Replace("\r", ""));
    }

    [Fact]
    public void MonsterEditorSearchMatchesIdPrefixesLevelsOrNameLetters()
    {
        MonsterEditorPanel panel = OpenMonsterEditor();
        var found = new Dictionary<string, List<int>>();
        foreach (string q in new[] { "3002", "300", "12", "nt", "t n", "" })
        {
            panel.rightSearchInput.value = q;
            panel.UpdateRightSearchList();
            found[q] = Ids(panel.listView);
        }
        // Four digits or more: ids starting so; fewer: the level; else each letter (spaces dropped)
        // found anywhere in "l.<level><name><id>".
        Assert.Equal(new List<int> { 3002 }, found["3002"]);
        Assert.Empty(found["300"]);
        Assert.Equal(new List<int> { 3002 }, found["12"]);
        Assert.Equal(new List<int> { 3001 }, found["nt"]);
        Assert.Equal(new List<int> { 3001 }, found["t n"]);
        Assert.Equal(new List<int> { 3001, 3002 }, found[""]);
        // The placed monsters' list searches the same way; a removed one is gone from the search.
        panel.leftSearchInput.value = "1";
        panel.UpdateLeftSearchList();
        Assert.Equal(new List<int> { 3001 }, Ids(panel.mapListView));
        MonsterInfo first = (MonsterInfo)panel.mapListView.dataList[0];
        panel.RemoveOldMonster(first);
        panel.UpdateLeftSearchList();
        Assert.Empty(panel.mapListView.dataList);
        Assert.Null(MainCityModule.instance.thingsContainer.GetCharacter(first.info.id));
        panel.leftSearchInput.value = "";
    }

    // Runs frames until the loads a test waits for (file reads on worker threads) are done.
    static void RunUntil(Func<bool> done, int n = 300)
    {
        for (int i = 0; i < n && !done(); i++)
        {
            EngineLoop.Frame(Step);
            System.Threading.Thread.Sleep(2);
        }
    }

    // One main Lua state with the scripts of data/lua: LuaConfigHelp and LuaPort reach it.
    public class GameLua : IDisposable
    {
        public readonly LuaMainState state;

        public GameLua()
        {
            DropLuaCaches();
            new DataLua();
            state = new LuaMainState();
            LuaBinder.Bind(state);
            state.Start();
            state.DoFile("Main.lua");
            state.GetFunction("Main.Start").Call(false);
        }

        public void Dispose()
        {
            state.GetFunction("Main.Dispose").Call();
            state.Dispose();
            DropLuaCaches();
        }

        // The game keeps the Lua functions it looks up in static fields and in the player's skill
        // data for its one main state; the quality settings a map load makes go with the class too.
        static void DropLuaCaches()
        {
            foreach (FieldInfo f in typeof(PlayerSkillData).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.FieldType == typeof(LuaFunction)) f.SetValue(GameDataManager.Inst.playerSkillData, null);
            typeof(GameQualityManager).GetField("_ins", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            foreach (Type t in typeof(LuaConfigHelp).Assembly.GetTypes())
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!t.ContainsGenericParameters && !f.IsInitOnly && !f.IsLiteral)
                    {
                        if (typeof(LuaBaseRef).IsAssignableFrom(f.FieldType)) f.SetValue(null, null);
                        else if (f.FieldType == typeof(Dictionary<string, LuaFunction>)) ((Dictionary<string, LuaFunction>)f.GetValue(null))?.Clear();
                    }
        }
    }

    // The scripts of data/lua, read as files (CustomLuaLoader reads them from the packed Lua.txt).
    class DataLua : LuaFileUtils
    {
        public override byte[] ReadFile(string fileName)
        {
            return base.ReadFile(Path.Combine(Res.root, "data", "lua", fileName));
        }
    }

    // The launcher's objects, the game's loader over the bundles of data/res (packed by name into a
    // scratch folder), the config tables of data/res/Conf and the module system.
    static class Res
    {
        static bool ready;
        public static readonly string root = Root(AppContext.BaseDirectory);
        static readonly string dir = Path.Combine(Path.GetTempPath(), "tools-tests-" + Environment.ProcessId);

        public static void Ready()
        {
            if (ready) return;
            ready = true;
            string res = Path.Combine(root, "data", "res");
            Directory.CreateDirectory(dir);
            Application.dataPath = Path.Combine(root, "data");
            Application.streamingAssetsPath = Application.dataPath;
            Application.persistentDataPath = Path.Combine(dir, "persistent");
            Application.temporaryCachePath = Path.Combine(dir, "cache");
            GameVars.localCacheAssetPath = Application.persistentDataPath + "/Assets/";
            Directory.CreateDirectory(GameVars.localCacheAssetPath);
            foreach (string d in Directory.GetDirectories(res, "*.unity3d", SearchOption.AllDirectories))
            {
                string to = Path.Combine(dir, Path.GetRelativePath(res, d));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                if (!File.Exists(to)) ZipFile.CreateFromDirectory(d, to);
            }
            if (GameVars.loader == null) GameVars.loader = LoaderTools.CreateLoader(typeof(GameLoader)) as GameLoader;
            GameVars.loader.BaseUrl = "file://" + dir + "/";
            if (GameVars.tickUtils == null) GameVars.tickUtils = new GameObject("tick").AddComponent<TickUtils>();
            if (GameVars.uiRoot == null)
            {
                GameObject uiRoot = new GameObject("UI Root") { layer = LayerMask.NameToLayer("UI") };
                GameVars.uiRoot = uiRoot.AddComponent<UIRoot>();
                GameObject uiCamera = new GameObject("Camera") { layer = uiRoot.layer };
                uiCamera.transform.SetParent(uiRoot.transform, false);
                GameVars.uiCamera = uiCamera.AddComponent<Camera>();
                GameVars.uiCamera.orthographic = true;
            }
            if (GameVars.mainCamera == null)
                GameVars.mainCamera = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
            if (MainView.ins == null) MainView.Create();
            ModuleWorkMediator.Init();
            GameVars.loader.Load(new List<string> { "UI/Common.unity3d", "UI/ModuleUI/SceneUI.bundle.unity3d" });
            RunUntil(() => GameVars.loader.IsLoadedData("UI/ModuleUI/SceneUI.bundle.unity3d") && GameVars.loader.IsLoadedData("UI/Common.unity3d"));
            MemoryStream pack = new MemoryStream();
            ZipFile.CreateFromDirectory(Path.Combine(res, "Conf", "data.txt"), pack);
            GameVars.loader.GetDataCache()[ConfigManager.configFileName.ToLower()] = pack.ToArray();
            ConfigManager.ReadyConfig();
            GameQualityManager.InitManager();
            // The city the mini-games run in, and its player.
            if (MainCityModuleProxy.heroInfo == null) MainCityModuleProxy.heroInfo = new CCharacterInfo_Fight_Hero { id = 99999 };
            if (MainCityModule.instance == null)
            {
                new MainCityModuleGroup().Init();
                AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("MainCityModule", ModuleParams.act_Open));
                RunUntil(() => MainCityModule.instance != null);
            }
        }

        static string Root(string from)
        {
            return File.Exists(Path.Combine(from, "Game.csproj")) ? from : Root(Path.GetDirectoryName(from.TrimEnd('/')));
        }
    }
}
