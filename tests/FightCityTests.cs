using System;
using System.Collections.Generic;
using map;
using UnityEngine;
using Xunit;
using static City;

// Skills and fighting in the main city the start enters: a skill cast through ControlUICommand
// plays its act to the end, a tap on the normal attack button shows its effect, auto fight casts at
// the nearest enemy, and server hits show their numbers. They use the city and the test server of
// the scene tests (City, GameServer in SceneCityTests.cs).
[Collection("City")]
public class FightCityTests
{
    [Fact]
    public void ASkillCastThroughControlUICommandPlaysItsActToTheEnd()
    {
        City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        // A skill that an earlier test cast ends first.
        Assert.True(Frames(() => !hero.skillControl.isRuning));
        int done = 0;
        UEventDispatcher.EventCallBack onDone = e => done++;
        BaseSceneLogic.sceneEventDispatcher.AddEventListener("SceneLogic_Event_MyHeroDoneUseSkill", onDone);
        try
        {
            // 201000001, which the login's data sync puts in the player's skill plan, is cast on the
            // hero itself.
            AppFacade.instance.SendNotification("WANT_USE_SKILL_BY_KEY", 201000001);

            // ControlUIProxy asks the server, and the hero waits for the answer.
            ReleaseSkillNewReq req = null;
            Assert.True(Frames(() => (req = server.Received<ReleaseSkillNewReq>((OpCode)3450)) != null));
            Assert.Equal(201000001u, req.skillTypeID);
            Assert.Equal(GameDataManager.Inst.playerBaseData.userId, req.playerID);
            Assert.Null(req.targetPos);
            Assert.True(hero.useSkillHelpControl.isMsgSending);
            Assert.False(hero.skillControl.isRuning);

            // The game server stand-in's release plays the act of Conf/data.txt/SkillActInfo: one 0.8 s section.
            server.Send(OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, GameServerCityTests.Answer(0, (OpCode)3450, req, OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF));
            Assert.True(Frames(() => hero.skillControl.isRuning));
            Assert.False(hero.useSkillHelpControl.isMsgSending);
            Assert.Equal(201000001, hero.skillControl.CurRuningSkillId);
            Assert.True(GameDataManager.Inst.playerSkillData.isSkilling);
            float started = Time.time;
            Assert.True(Frames(() => !hero.skillControl.isRuning, 60));
            Assert.InRange(Time.time - started, 0.75f, 0.95f);
            Assert.Equal(1, done);
            Assert.Equal(0, hero.skillControl.CurRuningSkillId);
        }
        finally
        {
            BaseSceneLogic.sceneEventDispatcher.RemoveEventListener("SceneLogic_Event_MyHeroDoneUseSkill", onDone);
        }
    }

    [Fact]
    public void ATapOnTheNormalAttackButtonShowsItsClickEffect()
    {
        City.Enter();
        GameObject button = (GameObject)ModuleManager.instance.GetModule("ControlUI").GetComponent<UIStorage>().GetObject("skillNormal");
        // A tap through the UI camera (the mouse goes along, as ControlUI reads it); with no enemy
        // near, the attack asks the server nothing.
        Vector2 pos = UICamera.first.cachedCamera.WorldToScreenPoint(button.transform.position);
        Input.mousePosition = pos;
        UICamera.currentTouch = new UICamera.MouseOrTouch { pos = pos, current = UICamera.Raycast(pos) };
        UICamera.ProcessTouch(true, true);
        UICamera.currentTouch = null;
        Input.mousePosition = Vector3.zero;

        // The button shows effect 4004081 (EffectInfo: EF_UI@NormalAttackClick) over it.
        UIEffectWidget effect = null;
        Assert.True(Frames(() => (effect = button.transform.Find("UIEffectNode")?.GetComponent<UIEffectWidget>()) != null && effect.currEffectMovie.isLoaded));
        Assert.Equal(4004081, effect.EffId);
    }

    [Fact]
    public void AutoFightCastsTheReadySkillAtTheNearestEnemy()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        // Skill 201000001 (range 3) on button place 1 of the login's plan; a monster the server
        // shows 2.2 units from the hero, wherever the other tests left it.
        role.ThinRole monster = new role.ThinRole { id = 5101, objectType = 3, typeID = 3001, hp = 80, maxHp = 100, speed = 3 };
        monster.pos = new role.Position { x = hero.transform.position.x + 2, y = hero.transform.position.z + 1 };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = monster });
        Assert.True(Frames(() => city.thingsContainer.GetCharacter(5101) != null));

        // The launch started the robot and the entered map allows it; ControlUI's auto button (its
        // script's click) switches it on.
        AutoFightRobot robot = AutoFightRobot.ins;
        GameObject auto = ModuleManager.instance.GetModule("ControlUI").transform.Find("Safe/Skills/Auto").gameObject;
        UIEventListener.Get(auto).onClick(auto);
        Assert.True(robot.IsAutoFightUse);
        try
        {
            // The robot focuses the nearest enemy and asks the server for the ready skill on it.
            ReleaseSkillNewReq req = null;
            Assert.True(Frames(() => (req = server.Received<ReleaseSkillNewReq>((OpCode)3450)) != null && req.targetID == 5101));
            Assert.Equal(201000001u, req.skillTypeID);
            Assert.Equal(5101u, robot.focusTargetId);
        }
        finally
        {
            UIEventListener.Get(auto).onClick(auto);
            Assert.False(robot.IsAutoFightUse);
            // The server refuses the pending cast (cooling down), which frees the hero's input.
            server.Send(OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, new ReleaseSkillNewNtf { playerID = hero.info.id, skillTypeID = 201000001, returnCode = 2 });
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5101 });
            Assert.True(Frames(() => !hero.useSkillHelpControl.isMsgSending && city.thingsContainer.GetCharacter(5101) == null));
            hero.useSkillHelpControl.SetFocusCharacter(0);
        }
    }

    [Fact]
    public void ServerHitsShowTheirNumbersAndHeldHitsShowByShares()
    {
        City.Enter();
        GameServer server = City.Server();
        uint hero = MainCityModule.GetHero().info.id;
        // A hit from the server shows its number, without the sign, over the one it hit.
        server.Send(OpCode.MSG_GC_MAP_HP_CHANGE_NEW_NTF, new HpChangeNewNtf { playerID = hero, attackerID = 5, changeHp = -250 });
        Assert.True(Frames(() => Shown().Contains("250")));
        // Its point leaving the screen while it runs (the camera turns away) ends it all the same:
        // the widget goes back to its pool.
        DamageTips tips = Array.Find(GameObject.Find("UIHurtPanel").GetComponentsInChildren<DamageTips>(), t => t.label.text == "250" && t.follow3DObj.enabled);
        tips.follow3DObj.followPosition = GameVars.mainCamera.transform.position - GameVars.mainCamera.transform.forward;
        Assert.True(Frames(() => DamageTipsManager.ins.tipsPool.list.Contains(tips)));

        // While an attacker's skill hits are held they are summed per target and shown only by
        // share: -100 and -51 held, half of them shows 75.
        HitScript.SetTimeOutHit(5, 201000001);
        HitScript.HandlerHitTarget(new HpChangeNewNtf { playerID = hero, attackerID = 5, skillTypeID = 201000001, changeHp = -100 });
        HitScript.HandlerHitTarget(new HpChangeNewNtf { playerID = hero, attackerID = 5, skillTypeID = 201000001, changeHp = -51 });
        Assert.DoesNotContain("151", Shown());
        Assert.DoesNotContain("100", Shown());
        Assert.True(HitScript.PlayerRatioHit(5, 0.5f));
        Assert.Contains("75", Shown());
        HitScript.ClearTimeOutHit(5);
        Assert.False(HitScript.PlayerRatioHit(5, 0.5f));
    }

    // The texts of the damage numbers made so far (shown or back in their pool).
    static List<string> Shown()
    {
        List<string> texts = new List<string>();
        GameObject panel = GameObject.Find("UIHurtPanel");
        if (panel != null)
            foreach (DamageTips tips in panel.GetComponentsInChildren<DamageTips>(true))
                texts.Add(tips.label.text);
        return texts;
    }

}
