/*
 * Test bot that makes a DummyCharacter wander and fight near the hero. InitRotot picks one of
 * three skill id tables by job, and other jobs leave _skillIds null. Every three seconds Update
 * rolls a new state: stand interrupts skills and stops all states, run sends the bot toward a
 * random navmesh point around the hero, and the skill state triggers nothing in Update.
 * ExcuteSkill casts a random skill from the table, at most once every two seconds, at the nearest
 * enemy or at the bot's own position when there is none.
 */
using UnityEngine;

public class RobotControl : MonoBehaviour
{
    public static int[] skillId_ZhanShi = new int[]{
       101000001,101000201,202000001,201000002,
       202000003,202000004,201000006,
    };

    public static int[] skillId_FaShi = new int[]{
       101010101,101010201,202010002,202010003,
       202010004,202010006,202010005,
    };

    public static int[] skillId_GongShou = new int[]{
       101020101,101020201,202020003,202020002,
       202020008,201020001,201020005,
    };

    FightCharacter fOwner;

    int[] _skillIds;

    bool _isRuning;

    float _lastStateCTime;
    float _lastSkillTime;

    EnumRototState _state = EnumRototState.Rotot_Stand;

    public void InitRotot(FightCharacter character)
    {
        fOwner = character;
        var job = (JobType)(fOwner.info as CCharacterInfo_Fight).job;
        if (job == JobType.JIANSHI)
            _skillIds = skillId_ZhanShi;
        else if (job == JobType.XIANZHI)
            _skillIds = skillId_FaShi;
        else if (job == JobType.YOUXIA)
            _skillIds = skillId_GongShou;
        _isRuning = true;
    }

    public void Update()
    {
        if (UpdateState())
        {
            if (_state == EnumRototState.Rotot_Stand)
            {
                fOwner.skillControl.TryInterruptSkill(true);
                fOwner.StopAllState();
            }
            else if (_state == EnumRototState.Rotot_Run)
            {
                (fOwner as DummyCharacter).NetGotoPosition(fOwner.cacheTransform.localPosition, GetRandomRunPos());
            }
        }
    }

    public void ExcuteSkill()
    {
        if (Time.realtimeSinceStartup - _lastSkillTime < 2)
            return;

        _lastSkillTime = Time.realtimeSinceStartup;

        var enemy = MainCityModule.instance.thingsContainer.SearchNearestEnemy();
        int skillID = _skillIds[Random.Range(0, _skillIds.Length)];
        Vector3 pos = enemy == null ? fOwner.cacheTransform.localPosition : enemy.cacheTransform.localPosition;
        var skillCfg = PlayerSkillData.GetSkillItemCfg(skillID);
        var skillAni = skillCfg == null ? 0 : skillCfg.playID;
        fOwner.skillControl.UseSkill(skillID, enemy, false, pos, pos, skillAni);
    }

    /// <summary>
    /// Offsets the hero position by up to ±dis on x and z, a 30 × 30 square for the default 15,
    /// then samples the point onto the navmesh.
    /// </summary>
    public static Vector3 GetRandomRunPos(float dis = 15)
    {
        var vec3 = MainCityModule.GetHero().cacheTransform.localPosition;
        vec3.x += (Random.value - 0.5f) * dis * 2;
        vec3.z += (Random.value - 0.5f) * dis * 2;
        
        NavPathUtils.SampleNavPosition(vec3, out vec3);

        return vec3;
    }

    private bool UpdateState()
    {
        if (Time.realtimeSinceStartup - _lastStateCTime < 3)
            return false;

        _lastStateCTime = Time.realtimeSinceStartup;
        float value = Random.value * 100;

        // value runs over 0 to 100: above 70 picks skill (about 30%), above 40 picks run (30%),
        // otherwise stand (40%).
        _state = EnumRototState.Rotot_Stand;
        if (value > 70)
            _state = EnumRototState.Rotot_Skill;
        else if (value > 40)
            _state = EnumRototState.Rotot_Run;

        return true;
    }
}
