using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// In the main city as the program's start enters it (City in SceneCityTests.cs):
// the race mirror fight's coins and respawns, the routes across maps and the walk that has none.
[Collection("City")]
public class RaceAndMapRoutesTests : IDisposable
{
    const float Step = 1f / 30;
    readonly LuaMainState lua;

    public RaceAndMapRoutesTests()
    {
        City.Enter();
        lua = LuaMainState.instance;
    }

    // What a test opened closes: a walk, the race with its roles.
    public void Dispose()
    {
        SearchPathRobot.ins.StopMove();
        if (RaceMirrorFightModule.ins != null) RaceCharacterUtil.OnClearAll(false);
        if (ModuleManager.instance.HasModule("RaceMirrorFightModule"))
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("RaceMirrorFightModule", ModuleParams.act_Close));
        EngineLoop.Frames(1, Step);
    }

    static int Coins(RaceMirrorFightModule race) => race.uiCoinPanel.GetComponentsInChildren<RaceMirrorFightCoinTips>().Length;

    [Fact]
    public void RaceCoinsShowOnTheKillingHitAndMonstersComeBackNineToElevenUnitsAside()
    {
        Assert.Empty(City.Errors(() =>
        {
            // The race as its script opens it, with hit numbers and coins shown.
            lua.DoString("RaceCharacterUtil.OnOpenRaceMirrorFightModule()");
            Assert.True(City.Frames(() => RaceMirrorFightModule.ins != null));
            RaceMirrorFightModule race = RaceMirrorFightModule.ins;
            GameObject window = race.gameObject;
            RaceCharacterUtil.OnInitRaceMirrorFightDamageTips(NGUITools.AddChild(window), NGUITools.AddChild(window), new Vector3(0, 300, 0));
            RaceCharacterUtil.OnSetReCreateMonsterInfo(3001, 201000001);
            RaceCharacterUtil.OnIsShowTip(true);
            DummyCharacter hero = RaceCharacterUtil.OnCreateHeroNetRole(RaceCharacterUtil.CreateRaceRole(3001, new Vector3(-100.4f, -100, -106.9f)), true);
            DummyCharacter monster = RaceCharacterUtil.OnCreateNetRole(RaceCharacterUtil.CreateRaceMonster(3001, new Vector3(-100.4f, -100, -104f)));
            monster.gameObject.AddComponent<RaceAutoFightControl>().SetOnStart(monster, new List<int> { 201000001 });

            // A hit of 2500 to 3750 on 4000 hp leaves the monster standing: no coins yet.
            CCharacterInfo_Fight m = (CCharacterInfo_Fight)monster.info;
            race.MonsterAttackTimeDic[m.id] = 4;
            m.hp = 4000;
            race.OnMonsterBeAttack(monster, hero, true);
            Assert.InRange(m.hp, 1, 1500);
            Assert.Equal(0, Coins(race));

            // Each killing hit shows coins and brings a new monster 9 to 11 units left or right of
            // the fight's center (x -100).
            for (int i = 1; i <= 5; i++)
            {
                var before = new HashSet<long>(race.thingsContainer.dicCharacters.Keys);
                m.hp = 1;
                race.OnMonsterBeAttack(monster, hero, true);
                Assert.Equal(i, Coins(race));
                monster = null;
                foreach (BaseCharacter c in race.thingsContainer.dicCharacters.Values)
                    if (!before.Contains(c.info.id)) monster = (DummyCharacter)c;
                m = (CCharacterInfo_Fight)monster.info;
                Assert.InRange(Mathf.Abs(m.pos.x - -100f), 9f, 11f);
            }
        }));
    }

    [Fact]
    public void MapRoutesStayJoinedAndTakeTheFewestEntrancesPastDeadEnds()
    {
        // Six maps: 90101 leads to 90102, which leads to 90106 (then 90104), to 90103 (a dead
        // end), to 90104 (then 90105) and back.
        lua.DoString(@"
            local function e(id, to) return { id = id, heroTempId = 9, linkMapId = to, linkMapPos = { 0, 0, 0 },
                linkAngle = 0, entrancePos = { 0, 0, 0 }, entranceAngle = 0, entranceRadius = 1 } end
            local map = Config.Get('map')
            map[90101] = { entrance = { e(11, 90102) } }
            map[90102] = { entrance = { e(16, 90106), e(12, 90103), e(13, 90104), e(14, 90101) } }
            map[90103] = { }
            map[90104] = { entrance = { e(15, 90105) } }
            map[90105] = { }
            map[90106] = { entrance = { e(17, 90104) } }
            saved = PlayerData.mainCityIds
            PlayerData.mainCityIds = { 90101, 90102, 90103, 90104, 90105, 90106 }");
        SearchMapPathUtil search = new SearchMapPathUtil();
        try
        {
            search.Init();
        }
        finally
        {
            lua.DoString(@"
                PlayerData.mainCityIds = saved
                local map = Config.Get('map')
                for id = 90101, 90106 do map[id] = nil end");
        }

        // Straight on from 90102 once the first branch has reached 90104 another way.
        List<MapSearchNode> route = search.SearchMapPath(90101, 90104);
        Assert.NotNull(route);
        Assert.Equal(new[] { 11, 13 }, route.ConvertAll(n => n.entrance.id));
        // Past the branches through 90106 and the dead end.
        route = search.SearchMapPath(90101, 90105);
        Assert.NotNull(route);
        Assert.Equal(new[] { 11, 13, 15 }, route.ConvertAll(n => n.entrance.id));
    }

    [Fact]
    public void AWalkToAMapWithNoRouteEndsAtOnce()
    {
        City.Server();
        SearchPathRobot.ins.StopMove();
        var states = new List<int>();
        Action<object> seen = s => states.Add((int)s);
        var listener = new StateListener(seen);
        AppFacade.instance.RegisterMediator(listener);
        try
        {
            // 10002 is no main city map: no route leads there.
            SearchPathRobot.ins.SearchPathToMapPointRun(10002, new Vector3(5, 0, 5), null);
            Assert.False(SearchPathRobot.ins.IsAutoMoveUse);
            Assert.False(SearchPathRobot.ins.isOnTransfer);
            Assert.Equal(new[] { 1, 4 }, states);
        }
        finally
        {
            AppFacade.instance.RemoveMediator(listener.MediatorName);
        }
    }

    // Hears the walk's state changes as the C# side gets them.
    class StateListener : PureMVC.Mediator
    {
        readonly Action<object> seen;
        public StateListener(Action<object> seen) : base("WalkStateListener") { this.seen = seen; }
        public override IList<string> ListNotificationInterests() => new List<string> { "AUTO_MOVE_STATE_CHANGE" };
        public override void HandleNotification(PureMVC.INotification n) => seen(n.Body);
    }
}
