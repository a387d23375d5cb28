using System;
using System.IO;
using System.Reflection;
using LuaInterface;
using PBFightConfig;
using UnityEngine;
using Xunit;

// Skills and fighting: the timeline that plays a skill's act, cooldowns, the skill, AOE and
// buff configs read from the Lua config tables, condition groups, the skill range meshes and the
// skill XML. The main-city tests (a cast through ControlUICommand, auto fight, damage numbers)
// are in FightCityTests.cs.
[Collection("Engine")]
public class FightTests : IClassFixture<FightTests.GameLua>
{
    readonly GameLua lua;

    public FightTests(GameLua lua)
    {
        this.lua = lua;
    }

    [Fact]
    public void AoeAndBuffConfigsFollowTheirTableRules()
    {
        // The larger of the objCount pair is the attack count; without objCount it stays 1.
        Assert.Equal(5, AoeConfigUtil.GetAoeItemCfg(4010001).attackCount);
        Assert.Equal(4f, AoeConfigUtil.GetAoeItemCfg(4010001).radius);
        Assert.Equal(1, AoeConfigUtil.GetAoeItemCfg(2010001).attackCount);
        // A missing row gives null and is not remembered: a row added later is found.
        Assert.Null(AoeConfigUtil.GetAoeItemCfg(3050003));
        lua.Run("Config.Get('aoe')[3050003] = { width = 2 }");
        Assert.Equal(2f, AoeConfigUtil.GetAoeItemCfg(3050003).width);

        // The buff's kind comes from the id's digits above the millions (1230 % 100 = 30), and
        // buffType 1 or 2 is helpful or harmful, anything else (or no row) system.
        BuffItemData stun = BuffConfigUtil.GetBuffData(1230000001);
        Assert.Equal(BuffType.Xuan_Yun, stun.type);
        Assert.Equal(BuffAffectType.AFFECT_HARMFUL, stun.affectType);
        Assert.Equal(new[] { 3000005 }, stun.startEffectIds);
        Assert.Null(stun.endEffectIds);
        Assert.Equal(BuffAffectType.AFFECT_HELPFUL, BuffConfigUtil.GetBuffData(1242000001).affectType);
        Assert.Equal(BuffAffectType.AFFECT_SYSTEM, BuffConfigUtil.GetBuffData(1201000001).affectType);
    }

    [Fact]
    public void TimelinePlaysASectionsEventsByStartTimeAndEndsPastItsLimit()
    {
        int rate = Application.targetFrameRate;
        Application.targetFrameRate = 50;
        try
        {
            // Three combo windows due at 0, 0.03 and 0.07 in a section limited to 0.11; each one
            // adds its key to the act's combo list when it starts.
            PBSkillSectionData section = new PBSkillSectionData { totalTime = 0.11f };
            foreach (var (at, key) in new[] { (0f, 1), (0.03f, 2), (0.07f, 3) })
                section.eventList.Add(new PBSkillEventData { eventType = (int)ActionEventType.COMBO_INPUT, startTime = at, data_ComboInput = new EData_ComboInput { keyID = key } });
            PBSkillActInfo act = new PBSkillActInfo { skillId = 1 };
            act.sectionList.Add(section);
            ActionTimeLine line = new ActionTimeLine { skActData = act };
            int finished = 0;
            line.fnSkillFinish = () => finished++;

            // The step is 0.02 s at 50 frames a second; time-zero events start with the section.
            line.Start();
            Assert.Equal(new[] { 1 }, Keys(line));
            line.Update(0.02f);
            Assert.Equal(new[] { 1 }, Keys(line));
            line.Update(0.02f);
            Assert.Equal(new[] { 1, 2 }, Keys(line));
            line.Update(0.05f);
            Assert.Equal(new[] { 1, 2, 3 }, Keys(line));
            line.Update(0.01f);
            Assert.Equal(0, finished);
            // At 0.12 the limit has passed: the only section ends, the act finishes and its data is cleared.
            line.Update(0.02f);
            Assert.Equal(1, finished);
            Assert.Empty(line.shareActData.comboList);
        }
        finally
        {
            Application.targetFrameRate = rate;
        }
    }

    static int[] Keys(ActionTimeLine line)
    {
        return line.shareActData.comboList.ConvertAll(c => c.keyID).ToArray();
    }

    [Fact]
    public void CooldownLeftIsTheSkillsCdLessTheTimeSinceItsLaunch()
    {
        lua.Run("PlayerData.values.attackSpeed = 0.5");
        bool editor = MainCityModule.isEditorMode;
        MainCityModule.isEditorMode = false;
        try
        {
            // Another player's cooldown comes from the skill table: 2 s, 0.5 s after launch 1.5 s are left.
            uint other = GameDataManager.Inst.playerBaseData.userId + 7;
            ColdControl.ActiveCDForUid(other, 201000001);
            EngineLoop.Frames(25, 0.02f);
            Assert.Equal(1.5f, ColdControl.GetCDTime(other, 201000001), 3);
            Assert.True(ColdControl.isCdForSkill(other, 201000001));
            // The player's own normal attack runs at the attack speed: 0.6 s at 0.5 is 0.3 s.
            uint self = GameDataManager.Inst.playerBaseData.userId;
            GameDataManager.Inst.playerSkillData.AddSkillItem(101000001);
            ColdControl.ActiveCDForUid(self, 101000001);
            EngineLoop.Frames(5, 0.02f);
            Assert.Equal(1.4f, ColdControl.GetCDTime(other, 201000001), 3);
            Assert.Equal(0.2f, ColdControl.GetCDTime(self, 101000001), 3);
            // Once run out a cooldown reads 0, and in the editor no skill is ever cooling down.
            EngineLoop.Frames(75, 0.02f);
            Assert.Equal(0f, ColdControl.GetCDTime(other, 201000001));
            Assert.False(ColdControl.isCdForSkill(other, 201000001));
            ColdControl.ActiveCDForUid(self, 101000001);
            Assert.True(ColdControl.isCdForSkill(self, 101000001));
            MainCityModule.isEditorMode = true;
            Assert.False(ColdControl.isCdForSkill(self, 101000001));
        }
        finally
        {
            MainCityModule.isEditorMode = editor;
        }
    }

    [Fact]
    public void SharedCooldownRefusesLocalCastsUntilItEndsAndOnlyServerCastsStartIt()
    {
        // The login's plan (201000001 on place 1, 201000002 on place 2) and pet skill array (201000011).
        lua.Run("PlayerData.skills.plan, PlayerData.skills.petArray = Login.plan, Login.petArray");
        bool editor = MainCityModule.isEditorMode;
        MainCityModule.isEditorMode = false;
        try
        {
            PlayerSkillData skills = GameDataManager.Inst.playerSkillData;
            foreach (int id in new[] { 201000001, 201000002, 201000011 })
                skills.AddSkillItem(id);
            // A local check passes and starts nothing.
            Assert.True(skills.ExcuteSkill(201000001));
            Assert.False(skills.isSkilling);
            Assert.True(skills.ExcuteSkill(201000001));
            // The server's cast starts the skill's own cooldown and the shared one: 0.5 s at rate
            // 0.8 plus 0.2 s added, 0.6 s.
            Assert.True(skills.ExcuteSkill(201000001, true, 0.2f, 0.8f));
            Assert.True(skills.isSkilling);
            Assert.False(skills.ExcuteSkill(201000002));
            Assert.True(skills.ExcuteSkill(201000011));
            EngineLoop.Frames(25, 0.02f);
            Assert.False(skills.ExcuteSkill(201000002));
            EngineLoop.Frames(10, 0.02f);
            Assert.False(skills.isSkilling);
            Assert.True(skills.ExcuteSkill(201000002));
            Assert.False(skills.ExcuteSkill(201000001));
            Assert.False(skills.ExcuteSkill(201000029));
        }
        finally
        {
            MainCityModule.isEditorMode = editor;
        }
    }

    [Fact]
    public void ConditionGroupsCombineTheirConditionsInOrderAndStopEarly()
    {
        // OR of two 0.75 s cycles (the unknown type 7 is dropped): the first passes on its first
        // check, so the second is not asked until the first fails.
        PGroupCondition or = new PGroupCondition { conditionCombType = (int)ConditionCombType_EM.OR };
        foreach (int type in new[] { 2, 7, 2 })
            or.conditionList.Add(new PCondition { type = type, param1 = 0.75f });
        ConditionGroup group = new ConditionGroup();
        group.FillData(or);
        Assert.Equal(2, group.conditionList.Count);
        bool[] got = new bool[4];
        for (int i = 0; i < got.Length; i++) got[i] = group.IsOk(null, 0.25f);
        Assert.Equal(new[] { true, true, true, false }, got);

        // AND fails at the first failing condition; with none it passes.
        PGroupCondition and = new PGroupCondition { conditionCombType = (int)ConditionCombType_EM.AND };
        and.conditionList.Add(new PCondition { type = (int)ConditionType_EM.CycleTime, param1 = 0.75f });
        and.conditionList.Add(new PCondition { type = (int)ConditionType_EM.CycleTime, param1 = 0.25f });
        group.FillData(and);
        for (int i = 0; i < 3; i++) got[i] = group.IsOk(null, 0.25f);
        Assert.Equal(new[] { true, false, true }, got[..3]);
        group.FillData(new PGroupCondition { conditionCombType = (int)ConditionCombType_EM.OR });
        Assert.True(group.IsOk(null, 0.25f));
    }

    [Fact]
    public void SkillRangeMeshesAreFlatFansAndQuadsAroundTheCaster()
    {
        // A circle is a closed fan: three segments a degree, every rim point at the radius around
        // the offset centre, and the last triangle back onto the first rim point.
        Vector3 at = new Vector3(4, 0, 2), off = new Vector3(0, 0.1f, 0);
        Mesh circle = SkillHitRangeUtil.CreateCircle(at, 3, off);
        Vector3[] v = circle.vertices;
        int[] t = circle.triangles;
        Assert.Equal(1081, v.Length);
        Assert.Equal(at + off, v[0]);
        for (int i = 1; i < v.Length; i++)
            Assert.Equal(3f, Vector3.Distance(v[0], v[i]), 3);
        Assert.Equal(new[] { 0, 1080, 1 }, t[^3..]);
        // A 90 degree sector is centred on +Z before its turn: its first rim point is 45 degrees
        // left of forward; a turn of 90 turns the rim about the caster, who stays the centre.
        Vector3[] s = SkillHitRangeUtil.CreateSector(Vector3.zero, 2, 90, 0, Vector3.zero).vertices;
        Assert.Equal(-Mathf.Sqrt(2), s[1].x, 3);
        Assert.Equal(Mathf.Sqrt(2), s[1].z, 3);
        Vector3[] turned = SkillHitRangeUtil.CreateSector(at, 2, 90, 90, Vector3.zero).vertices;
        Assert.Equal(at, turned[0]);
        Assert.Equal(4f + Mathf.Sqrt(2), turned[1].x, 3);
        Assert.Equal(2f + Mathf.Sqrt(2), turned[1].z, 3);
        // A rectangle runs l along +Z from the middle of its near edge, w wide; both triangles face up.
        Mesh rect = SkillHitRangeUtil.CreateRectangle(at, 5, 2, 0, Vector3.zero);
        Assert.Equal(new[] { new Vector3(3, 0, 7), new Vector3(3, 0, 2), new Vector3(5, 0, 2), new Vector3(5, 0, 7) }, rect.vertices);
        Assert.Equal(new[] { 0, 3, 2, 2, 1, 0 }, rect.triangles);
    }

    [Fact]
    public void SkillXmlReadsEachEventByItsTemplate()
    {
        // The editor's form of skill 201000001's act: node templates, then the skill's sections.
        var nodes = SkillConfigXmlParseUtil.ParseNodeData(@"<root>
            <node name='PlayAnimation'><attr name='startTime' type='float'/><attr name='actName' type='string' default='Stand'/><attr name='playMode' type='int' toggle='true:1,false:0'/></node>
            <node name='AddEffect'><attr name='startTime' type='float'/><attr name='effectName' type='string'/><attr name='seatType' type='int'/>
                <childNode name='bindInfo' minCount='1' maxCount='1'><attr name='position' type='vector3' default='0,1,0'/></childNode></node>
            <node name='PlaySound'><attr name='startTime' type='float'/><childNode name='sound' minCount='1' maxCount='4'><attr name='name' type='string'/></childNode></node>
            <node name='Hit'><attr name='startTime' type='float'/></node></root>");
        var skills = SkillDataXmlParaseUtil.ParseXml(@"<root>
            <skill id='201000001' des='Slash' cancelReleaseTime='0.5'>
              <section id='1' totalTime='0.8'>
                <PlayAnimation startTime='0' actName='Skill01'/>
                <AddEffect seatType='2' effectName='EF_Skill@Skill01' startTime='0'/>
                <PlaySound startTime='0.1'><sound name='PlayerSkill/Skill01'/></PlaySound>
                <Shout startTime='0.2'/>
                <Hit startTime='0.3'/>
              </section>
              <trigger><event_trigger id='7'><Hit startTime='0'/></event_trigger></trigger>
            </skill>
            <skill des='no id'><section id='1'/></skill></root>", nodes);

        // The skill without an id is dropped, and so is the event with no template.
        SkillConfigData skill = Assert.Single(skills).Value;
        Assert.Equal(201000001, skill.m_id);
        Assert.Equal(0.5f, skill.m_cancelReleaseTime);
        SkillSectionData section = Assert.Single(skill.m_listSectionData);
        Assert.Equal(0.8f, section.m_totalTime);
        Assert.Equal(new[] { "PlayAnimation", "AddEffect", "PlaySound", "Hit" }, section.m_listNodeData.ConvertAll(n => n.NodeName));
        // Values come typed and in template order; a missing attribute keeps its default, and a
        // missing child is filled up to its minimum count.
        Assert.Equal(new object[] { 0f, "Skill01", 0 }, section.m_listNodeData[0].m_listAttrValue.ConvertAll(a => a.m_value));
        SkillNodeValueData effect = section.m_listNodeData[1];
        Assert.Equal(new object[] { 0f, "EF_Skill@Skill01", 2 }, effect.m_listAttrValue.ConvertAll(a => a.m_value));
        Assert.Equal(new Vector3(0, 1, 0), Assert.Single(effect.m_listChildNode).m_listAttrValue[0].m_value);
        Assert.Equal("PlayerSkill/Skill01", Assert.Single(section.m_listNodeData[2].m_listChildNode).m_listAttrValue[0].m_value);
        SkillTriggerData trigger = Assert.Single(skill.m_listTriggerData);
        Assert.Equal(7, trigger.m_id);
        Assert.Equal("Hit", Assert.Single(trigger.m_listNodeData).NodeName);
    }

    // One Lua state with the scripts of data/lua (Main.lua's LuaPort and Config) for the class's
    // tests, as the main state. The Lua functions that LuaConfigHelp, LuaPort and the player's
    // skill data keep from another state are dropped when it starts and when it ends.
    public class GameLua : IDisposable
    {
        readonly LuaMainState state;

        public GameLua()
        {
            SceneTests.SceneLua.DropCachedFunctions();
            new LuaSideTests.DataLua();
            state = new LuaMainState();
            LuaBinder.Bind(state);
            state.Start();
            state.DoFile("Main.lua");
        }

        public void Run(string chunk)
        {
            state.DoString(chunk);
        }

        public void Dispose()
        {
            state.Dispose();
            SceneTests.SceneLua.DropCachedFunctions();
        }
    }
}
