using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using map;
using UnityEngine;
using Xunit;

// Mini-games and tools in the main city as the program's start enters it (City in
// SceneCityTests.cs): the race mirror fight, the monster editor's export, pet catching, the
// wish-pool ball, photo capture and the video players, driven through the engine stand-in's frame
// loop.
[Collection("City")]
public class ToolsTests : IDisposable
{
    const float Step = 1f / 30;
    readonly LuaMainState lua;

    public ToolsTests()
    {
        City.Enter();
        lua = LuaMainState.instance;
    }

    // What a test opened closes: the race with its roles, the monster editor, then the monsters it
    // placed and the one picked to place; the cursor goes back to the origin.
    public void Dispose()
    {
        if (RaceMirrorFightModule.ins != null) RaceCharacterUtil.OnClearAll(false);
        var monsters = new List<uint>();
        if (MonsterEditorPanel.ins != null)
        {
            monsters.AddRange(MonsterEditorPanel.ins.monsterDic.Keys);
            if (MonsterEditorManger.ins.currMonsterInfo != null) monsters.Add(MonsterEditorManger.ins.currMonsterInfo.info.id);
        }
        foreach (string module in new[] { "RaceMirrorFightModule", "MonsterEditorPanel" })
            if (ModuleManager.instance.HasModule(module))
                AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams(module, ModuleParams.act_Close));
        EngineLoop.Frames(1, Step);
        foreach (uint id in monsters) MainCityModule.instance.thingsContainer.DelCharacter(id, true);
        Input.mousePosition = Vector3.zero;
    }

    // The race module as its script opens it.
    RaceMirrorFightModule OpenRace()
    {
        lua.DoString("RaceCharacterUtil.OnOpenRaceMirrorFightModule()");
        RunUntil(() => RaceMirrorFightModule.ins != null);
        Assert.NotNull(RaceMirrorFightModule.ins);
        // The race window's panels for hit numbers and coins, as its script hands them over.
        GameObject window = RaceMirrorFightModule.ins.gameObject;
        RaceCharacterUtil.OnInitRaceMirrorFightDamageTips(NGUITools.AddChild(window), NGUITools.AddChild(window), new Vector3(0, 300, 0));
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

    // The monster editor as a user has it: opened by name, then a script's Map.Enter (answered as
    // the game server stand-in does) puts the hero at (10, 10) in map 10000, whose entry hands the
    // map to the open editor.
    MonsterEditorPanel OpenMonsterEditor()
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("MonsterEditorPanel", ModuleParams.act_Open));
        RunUntil(() => MonsterEditorPanel.ins != null);
        GameServer server = City.Server();
        server.Forget();
        lua.DoString("Map.Enter(10000, 10, 10, 0)");
        EnterMapReq req = null;
        Assert.True(City.Frames(() => (req = server.Received<EnterMapReq>((OpCode)2000)) != null));
        server.Send(OpCode.MSG_GC_MAP_SELF_ENTER, GameServerCityTests.Answer(MainCityModule.GetHero().info.id, (OpCode)2000, req, OpCode.MSG_GC_MAP_SELF_ENTER));
        Assert.True(City.Frames(() => MonsterEditorPanel.ins.mapListView.dataList.Count == 2 && !GameScene.instance.isBusy));
        return MonsterEditorPanel.ins;
    }

    // A tap through the UI camera on an object of a view, and typed text in the selected input.
    internal static void Tap(GameObject go)
    {
        UICamera.MouseOrTouch touch = UICamera.currentTouch = new UICamera.MouseOrTouch();
        touch.pos = UICamera.first.cachedCamera.WorldToScreenPoint(go.transform.position);
        touch.current = UICamera.Raycast(touch.pos);
        UICamera.ProcessTouch(true, true);
        UICamera.currentTouch = null;
        EngineLoop.Frames(1, Step);
    }
    static void Typed(string text)
    {
        Input.inputString = text;
        EngineLoop.Frames(1, Step);
        Input.inputString = "";
    }

    static List<int> Ids(UIListView list)
    {
        var ids = new List<int>();
        foreach (object d in list.dataList) ids.Add(((MonsterInfo)d).monsterId);
        return ids;
    }

    // The model a monster of the editor shows, once loaded.
    static string Body(MonsterInfo monster)
    {
        Animator body = ((DummyCharacter)MainCityModule.instance.thingsContainer.GetCharacter(monster.info.id)).avatarControl.mainAnimator;
        return body != null ? body.gameObject.name : null;
    }

    // The row a list shows for a monster kind.
    static GameObject Row(UIListView list, int id)
    {
        foreach (MonsterInfoItem row in list.content.GetComponentsInChildren<MonsterInfoItem>())
            if (row.labelModelName.text == id.ToString()) return row.gameObject;
        return null;
    }

    [Fact]
    public void MonsterEditorTapsPickKindsToPlaceAndExportTheMapsRows()
    {
        Assert.Empty(City.Errors(() =>
        {
            // A map row of a kind with no model is passed over; the map's other rows load.
            LuaMainState.instance.DoString("table.insert(Config.Get('map')[10000].monsters, 1, { monsterID = 3999, pos = { 1, 1 } })");
            MonsterEditorPanel panel = OpenMonsterEditor();
            LuaMainState.instance.DoString("table.remove(Config.Get('map')[10000].monsters, 1)");
            // Every monster kind on the right by id; the map's monsters on the left.
            Assert.Equal(new List<int> { 3001, 3002, 3003, 3004 }, Ids(panel.listView));
            Assert.Equal(new List<int> { 3002, 3001 }, Ids(panel.mapListView));
            // A kind's row: a half-clear monster of that kind at the hero's feet, to place; another
            // kind's row puts one of that kind in its stead.
            Tap(Row(panel.listView, 3001));
            MonsterInfo picked = MonsterEditorManger.ins.currMonsterInfo;
            Assert.Equal(3001, picked.monsterId);
            Assert.False(picked.hasCreate);
            Assert.True(City.Frames(() => Body(picked) == "Model_Monster01(Clone)"));
            Tap(Row(panel.listView, 3003));
            Assert.Null(MainCityModule.instance.thingsContainer.GetCharacter(picked.info.id));
            Assert.True(City.Frames(() => Body(MonsterEditorManger.ins.currMonsterInfo) == "Model_Marker01(Clone)"));

            // The export: rows sorted by kind, each kind under its name, with the facing.
            Directory.CreateDirectory("Assets/ExternalEditor/MonsterEditor/Pass");
            File.Delete("Assets/ExternalEditor/MonsterEditor/Pass/map_10000.txt");
            Tap(panel.btnShow);
            MonsterInfoExportWidget export = panel.exportWidget;
            Tap(export.exportDir.gameObject);
            // A kind drawn with another kind's resource exports that resource.
            LuaMainState.instance.DoString("Config.Get('monster')[3002].resID = 3004");
            Tap(export.btnExport);
            LuaMainState.instance.DoString("Config.Get('monster')[3002].resID = 3002");
            string rows = "-- Monster\n{monsterID = 3001, resID = 3001, pos={14.00,12.00},dir = 90.00},\n"
                + "-- Boss\n{monsterID = 3002, resID = 3004, pos={16.00,8.00},dir = 180.00},\n";
            Assert.Equal(rows, File.ReadAllText("Assets/ExternalEditor/MonsterEditor/Pass/map_10000.txt").Replace("\r", ""));
            // Without the facing.
            Tap(export.exportDir.gameObject);
            Tap(export.btnExport);
            Assert.StartsWith("-- Monster\n{monsterID = 3001, resID = 3001, pos={14.00,12.00}},\n", export.inputArea.value.Replace("\r", ""));
            Tap(export.btnClose);
            Assert.False(export.gameObject.activeSelf);
            // A placed monster's row, near the hero: that monster is picked.
            Tap(Row(panel.mapListView, 3001));
            Assert.Same(panel.mapListView.dataList[1], MonsterEditorManger.ins.currMonsterInfo);
        }));
    }

    // The host's cursor over a point of the scene, and a click (down one frame, up the next).
    static void Over(Vector3 point)
    {
        Input.mousePosition = GameVars.mainCamera.WorldToScreenPoint(point);
        EngineLoop.Frames(1, Step);
    }
    internal static void Press(KeyCode key, int frames)
    {
        Input.SetKey(key, true);
        EngineLoop.Frames(frames, Step);
        Input.SetKey(key, false);
        EngineLoop.Frames(1, Step);
    }
    static void Click()
    {
        Input.SetMouseButton(0, true);
        EngineLoop.Frames(1, Step);
        Input.SetMouseButton(0, false);
        EngineLoop.Frames(1, Step);
    }

    [Fact]
    public void MonsterEditorClicksPlaceTurnDropAndPickMonstersInTheScene()
    {
        Assert.Empty(City.Errors(() =>
        {
            MonsterEditorPanel panel = OpenMonsterEditor();
            Tap(Row(panel.listView, 3003));
            MonsterInfo picked = MonsterEditorManger.ins.currMonsterInfo;
            Assert.True(City.Frames(() => Body(picked) == "Model_Marker01(Clone)"));
            var monster = (DummyCharacter)MainCityModule.instance.thingsContainer.GetCharacter(picked.info.id);
            // The pick follows the cursor over the ground; a left click places it there, opaque, in
            // the left list, and a new pick of its kind follows the cursor.
            Vector3 spot = MainCityModule.GetHero().transform.position + new Vector3(4, 0, 0);
            Over(spot);
            Assert.InRange(Vector3.Distance(spot, monster.transform.position), 0f, 0.3f);
            Click();
            Assert.True(picked.hasCreate);
            Assert.Equal(1f, monster.avatarControl.avatarMaterial.GetColor().a);
            Assert.Same(picked, panel.monsterDic[picked.info.id]);
            Assert.Contains(picked, panel.mapListView.dataList);
            MonsterInfo second = MonsterEditorManger.ins.currMonsterInfo;
            Assert.NotSame(picked, second);
            Assert.Equal(3003, second.monsterId);
            // Its row in the export, beside the map's two.
            Tap(panel.btnShow);
            Tap(panel.exportWidget.btnExport);
            string rows = File.ReadAllText("Assets/ExternalEditor/MonsterEditor/Pass/map_10000.txt");
            Assert.Contains("{monsterID = 3003, resID = 3003, pos={" + picked.info.pos.x.ToString("0.00") + "," + picked.info.pos.z.ToString("0.00") + "}", rows);
            Assert.Contains("monsterID = 3001", rows);
            Assert.Contains("monsterID = 3002", rows);
            Tap(panel.exportWidget.btnClose);
            // The second pick turns 5 degrees a frame while Q is held; Escape drops it.
            float angle = second.info.angle;
            Press(KeyCode.Q, 3);
            Assert.Equal(angle - 15, second.info.angle, 3);
            Press(KeyCode.Escape, 1);
            Assert.Null(MonsterEditorManger.ins.currMonsterInfo);
            Assert.Null(MainCityModule.instance.thingsContainer.GetCharacter(second.info.id));
            Assert.DoesNotContain(second, panel.mapListView.dataList);
            // With nothing picked, a click on the placed monster picks it.
            Over(monster.transform.position + new Vector3(0, 1, 0));
            Click();
            Assert.Same(picked, MonsterEditorManger.ins.currMonsterInfo);
        }));
    }

    [Fact]
    public void MonsterEditorSearchesFilterTheirListsAsTheUserTypes()
    {
        MonsterEditorPanel panel = OpenMonsterEditor();
        // Four digits or more: ids starting so; fewer: the level; else each letter (spaces dropped)
        // found anywhere in "l.<level><name><id>".
        Tap(panel.rightSearchInput.gameObject);
        Typed("3002");
        Assert.Equal(new List<int> { 3002 }, Ids(panel.listView));
        Typed("\b\b\b\b12");
        Assert.Equal(new List<int> { 3002 }, Ids(panel.listView));
        Typed("\b\bt n");
        Assert.Equal(new List<int> { 3001 }, Ids(panel.listView));
        Typed("\b\b\b");
        Assert.Equal(new List<int> { 3001, 3002, 3003, 3004 }, Ids(panel.listView));
        // The placed monsters' list searches the same way.
        Tap(panel.leftSearchInput.gameObject);
        Typed("1");
        Assert.Equal(new List<int> { 3001 }, Ids(panel.mapListView));
        Typed("\b");
    }

    [Fact]
    public void PetCatchBallFollowsItsCurveThenFallsAndMissesOutOfReach()
    {
        Vector3 gravity = Physics.gravity;
        var root = new GameObject("PetCatch");
        var ballGo = new GameObject("Ball");
        ballGo.transform.SetParent(root.transform, false);
        PetCatchParabola catcher = root.AddComponent<PetCatchParabola>();
        catcher.parabolaBall = ballGo.AddComponent<PetCatchParabolaBall>();
        var results = new List<KeyValuePair<bool, Vector3>>();
        catcher.SetBallUrl("EF_Skill@Skill01", "EF_Skill@Skill01", null, (hit, at) => results.Add(new KeyValuePair<bool, Vector3>(hit, at)));
        catcher.ResetBall();
        EngineLoop.Frames(1, Step);
        Assert.Equal(new Vector3(0, -25, 0), Physics.gravity);
        PetCatchParabolaBall ball = catcher.gravityBall;
        Rigidbody body = ball.GetComponent<Rigidbody>();
        Assert.True(body.isKinematic);

        // A curve throw 20 ahead, its control point 5 up: one step of the curve a frame, gravity
        // after the last; out there, more than 15 from its start, the throw ends as a miss.
        catcher.CurveMove(Vector3.up, new Vector3(0, 0, 20));
        Assert.False(body.useGravity);
        EngineLoop.Frames(15, Step);
        Assert.InRange(ball.transform.position.y, 2f, 2.6f);
        Assert.InRange(ball.transform.position.z, 4f, 6f);
        Assert.Empty(results);
        EngineLoop.Frames(14, Step);
        Assert.True(body.useGravity);
        Assert.InRange(ball.transform.position.z, 17f, 19f);
        EngineLoop.Frames(1, Step);
        Assert.Equal(new List<KeyValuePair<bool, Vector3>> { new KeyValuePair<bool, Vector3>(false, Vector3.zero) }, results);
        Assert.False(ball.gameObject.activeSelf);
        Assert.Equal(Vector3.zero, ball.transform.localPosition);
        Assert.True(body.isKinematic);

        // A thrown ball: the harder the throw, the stronger the gravity; the old gravity is back
        // once the catcher goes.
        ball.gameObject.SetActive(true);
        catcher.AddForce(Vector3.forward, 75);
        Assert.Equal(-18.5f, Physics.gravity.y, 3);
        Assert.False(body.isKinematic);
        Assert.True(body.useGravity);
        Assert.True(body.velocity.z > 1f);
        catcher.AddForce(Vector3.forward, 150);
        Assert.Equal(-25f, Physics.gravity.y, 3);
        UnityEngine.Object.Destroy(root);
        EngineLoop.Frames(1, Step);
        Assert.Equal(gravity, Physics.gravity);
    }

    [Fact]
    public void WishPoolBallArcsToItsTargetAndCallsBackOnceAtTheEnd()
    {
        var go = new GameObject("WishPool");
        WishPoolGoldBall pool = go.AddComponent<WishPoolGoldBall>();
        pool.goldBall = new GameObject("GoldBall");
        int ended = 0;
        pool.SetCallBack(() => ended++);
        pool.StartMove(Vector3.up, new Vector3(10, 0, 0));
        // Halfway along, the ball is up by the control point's pull: (1-t)t·2·5 at t near 0.5.
        EngineLoop.Frames(15, Step);
        Assert.InRange(pool.goldBall.transform.position.y, 2.3f, 2.6f);
        Assert.InRange(pool.goldBall.transform.position.x, 2f, 3f);
        Assert.Equal(0, ended);
        EngineLoop.Frames(14, Step);
        Assert.Equal(1, ended);
        Assert.Equal(new Vector3(10, 0, 0), pool.goldBall.transform.position);
        EngineLoop.Frames(10, Step);
        Assert.Equal(1, ended);
        // A second throw starts again from the ball's place.
        pool.StartMove(Vector3.up, new Vector3(0, 0, 0));
        EngineLoop.Frames(29, Step);
        Assert.Equal(2, ended);
        Assert.InRange(pool.goldBall.transform.position.x, 0f, 1f);
        UnityEngine.Object.Destroy(go);
        UnityEngine.Object.Destroy(pool.goldBall);
    }

    [Fact]
    public void TakePhotoCapturesTheSceneAndInterfaceToAFileAndTellsTheScript()
    {
        lua.DoString("photos = {} Main.AddListener('TAKE_PHOTO_SUCCESS', function(p) table.insert(photos, p) end)");
        // The photo window opens by name; its view holds the capture.
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("TakePhotoModuleUI", ModuleParams.act_Open));
        RunUntil(() => ModuleManager.instance.HasModule("TakePhotoModuleUI"));
        TakePhotoModuleUI photo = TakePhotoModuleUI.ins;
        Assert.Same(ModuleManager.instance.GetModule("TakePhotoModuleUI").gameObject, photo.gameObject);
        File.Delete(TakePhotoModuleUI.photoPath);
        photo.OnClickTakePhoto();
        // The capture cameras under the main and interface cameras render only around the capture.
        Camera scene = GameVars.mainCamera.transform.Find("sceneCamera").GetComponent<Camera>();
        Camera ui = GameVars.uiCamera.transform.Find("uiCamera").GetComponent<Camera>();
        Assert.True(scene.enabled && ui.enabled);
        Assert.NotNull(scene.targetTexture);
        Assert.Equal(-100f, scene.depth);
        Assert.Equal(-99f, ui.depth);
        EngineLoop.Frames(3, Step);
        Assert.False(scene.enabled || ui.enabled);
        Texture2D picture = TakePhotoModuleUI.picture;
        Assert.Equal(Screen.width, picture.width);
        Assert.Equal(Screen.height, picture.height);
        Assert.Equal(1, lua.GetTable("photos").Length);
        byte[] saved = File.ReadAllBytes(TakePhotoModuleUI.photoPath);
        var back = new Texture2D(2, 2);
        Assert.True(back.LoadImage(saved));
        Assert.Equal(Screen.width, back.width);
        // A second capture replaces the picture; closing the window drops the cameras and the picture.
        photo.OnClickTakePhoto();
        EngineLoop.Frames(3, Step);
        Assert.NotSame(picture, TakePhotoModuleUI.picture);
        Assert.True(picture == null);
        Assert.Equal(2, lua.GetTable("photos").Length);
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("TakePhotoModuleUI", ModuleParams.act_Close));
        Assert.Null(GameVars.mainCamera.transform.Find("sceneCamera"));
        Assert.Null(GameVars.uiCamera.transform.Find("uiCamera"));
        Assert.Null(TakePhotoModuleUI.picture);
        lua.DoString("table.remove(Main.listeners.TAKE_PHOTO_SUCCESS) photos = nil");
    }

    [Fact]
    public void StoryVideoPlaysThePackagedFileAndClosesAtItsEndOrOnItsCloseButton()
    {
        var skips = new List<string>();
        AppFacade.instance.RegisterMediator(new Heard("STORY_SKIP_CURR_STORY_TO_CS", skips));
        // The story's video node opens the window with the video's name; it plays to its end.
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("StoryVideoPlayerUI", ModuleParams.act_Open, "Story01"));
        RunUntil(() => ModuleManager.instance.HasModule("StoryVideoPlayerUI"));
        VideoPlayerOf("StoryVideoPlayerUI", out UnityEngine.Video.VideoPlayer player);
        Assert.Equal(Path.Combine(Application.streamingAssetsPath, AssetVersion.instance.GetMd5Name("StoryMovie/Story01.mp4")), player.url);
        Assert.EndsWith(".ugm", player.url);
        Assert.Same(GameVars.uiCamera, player.targetCamera);
        RunUntil(() => !ModuleManager.instance.HasModule("StoryVideoPlayerUI"), 30);
        Assert.False(ModuleManager.instance.HasModule("StoryVideoPlayerUI"));
        Assert.Empty(skips);

        // Skipped: the close button shows on the third click on the background and asks the story
        // to skip.
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("StoryVideoPlayerUI", ModuleParams.act_Open, "Story01"));
        RunUntil(() => ModuleManager.instance.HasModule("StoryVideoPlayerUI"));
        UIStorage storage = ModuleManager.instance.GetModule("StoryVideoPlayerUI").GetComponent<UIStorage>();
        GameObject close = (GameObject)storage.GetObject("Button_Close"), bg = (GameObject)storage.GetObject("Sprite_BgMid");
        UICamera.Notify(bg, "OnClick", null);
        UICamera.Notify(bg, "OnClick", null);
        Assert.False(close.activeSelf);
        UICamera.Notify(bg, "OnClick", null);
        Assert.True(close.activeSelf);
        UICamera.Notify(close, "OnClick", null);
        RunUntil(() => !ModuleManager.instance.HasModule("StoryVideoPlayerUI"), 30);
        Assert.False(ModuleManager.instance.HasModule("StoryVideoPlayerUI"));
        Assert.Equal(new List<string> { "STORY_SKIP_CURR_STORY_TO_CS" }, skips);
        AppFacade.instance.RemoveMediator(Heard.NAME);
    }

    static void VideoPlayerOf(string module, out UnityEngine.Video.VideoPlayer player)
    {
        UIStorage storage = ModuleManager.instance.GetModule(module).GetComponent<UIStorage>();
        player = ((GameObject)storage.GetObject("Video_Player")).GetComponent<UnityEngine.Video.VideoPlayer>();
    }

    [Fact]
    public void LoginVideoLoopsTheScriptsVideoCoveringTheScreenAndHidesWithoutOne()
    {
        var go = new GameObject("LoginVideo");
        go.SetActive(false);
        var player = go.AddComponent<UnityEngine.Video.VideoPlayer>();
        player.source = UnityEngine.Video.VideoSource.Url;
        player.playOnAwake = false;
        var textureGo = NGUITools.AddChild(go);
        UITexture texture = textureGo.AddComponent<UITexture>();
        texture.width = 1334;
        texture.height = 750;
        LoginWindowVideoPlayer video = go.AddComponent<LoginWindowVideoPlayer>();
        video.videoPlayer = player;
        video.uiTexture = texture;
        go.SetActive(true);
        // The script names the video: the packaged file plays in a loop into the widget's texture.
        Assert.Equal(Path.Combine(Application.streamingAssetsPath, AssetVersion.instance.GetMd5Name("StoryMovie/Login01.mp4")), player.url);
        Assert.Same(player.targetTexture, texture.mainTexture);
        Assert.Equal(1334, player.targetTexture.width);
        // Scaled, in its aspect, to cover the screen in interface units.
        float high = GameVars.uiRoot.activeHeight, wide = high * Screen.width / Screen.height;
        Assert.True(texture.height >= high - 1 && texture.width >= wide - 1);
        Assert.True(Mathf.Abs(texture.height - high) <= 1 || Mathf.Abs(texture.width - wide) <= 1);
        Assert.Equal(1334f / 750, (float)texture.width / texture.height, 2);
        RunUntil(() => player.isPlaying, 10);
        Assert.True(player.isPlaying);
        Assert.True(player.isLooping);
        EngineLoop.Frames(5, Step);
        Assert.True(player.isPlaying);
        go.SetActive(false);
        Assert.False(player.isPlaying);

        // A video the package lacks, or none, hides the widget.
        lua.DoString("Config.Get('global').loginVideo.value = 'Missing'");
        go.SetActive(true);
        Assert.False(textureGo.activeSelf);
        textureGo.SetActive(true);
        go.SetActive(false);
        lua.DoString("Config.Get('global').loginVideo.value = ''");
        go.SetActive(true);
        Assert.False(textureGo.activeSelf);
        lua.DoString("Config.Get('global').loginVideo.value = 'Login01'");
        UnityEngine.Object.Destroy(go);
        EngineLoop.Frames(1, Step);
    }

    // A mediator that keeps the names of the notifications it hears.
    class Heard : PureMVC.Mediator
    {
        public new const string NAME = "ToolsTestsHeard";
        readonly string name;
        readonly List<string> heard;

        public Heard(string name, List<string> heard) : base(NAME)
        {
            this.name = name;
            this.heard = heard;
        }

        public override System.Collections.Generic.IList<string> ListNotificationInterests() { return new List<string> { name }; }

        public override void HandleNotification(PureMVC.INotification notification) { heard.Add(notification.Name); }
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
}
