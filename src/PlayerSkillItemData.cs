/*
 * Wraps one of the player's skills. Fixed settings come from skillData, and values such as icon,
 * tag and cooldown length are copied in by the Update methods. Live state (cooldown running,
 * remaining count, forbidden) is queried on every read. Cooldown lookups use
 * playerBaseData.userId, which SyncLuaPlayerInfo sets. ExecuteSkill either checks whether a local
 * cast may start or starts the cooldown for a network cast.
 */
using System;
using LuaInterface;
using UnityEngine;

public class PlayerSkillItemData
{
    public int id;
    public SkillItemData skillData;
    public float cdTime;
    public bool isCDing {
        get {
            return ColdControl.isCdForSkill(GameDataManager.Inst.playerBaseData.userId, id);
        }
    }
    public float leftCDTime { get { return ColdControl.GetCDTime(GameDataManager.Inst.playerBaseData.userId, id); } }
    public bool active = true;

    public string icon = "";

    public string skillTagStr = "";

    public PlayerSkillItemData(int skillId)
    {
        id = skillId;
        skillData = PlayerSkillData.GetSkillItemCfg(skillId);
        // Runs after skillData is assigned, because several Update methods write into skillData.
        UpdateSkillItemData();
    }
    /// <summary>
    /// 技能剩余个数 牧云笛 火云蔓
    /// </summary>
    public int skillCount { get { return GameDataManager.Inst.playerSkillData.GetSkillCountBySkillID(id); } }
    public bool isForbidden { get { return GameDataManager.Inst.playerSkillData.GetSkillIsForbiddenBySkillID(id); } }
    /// <summary>
    /// Re-reads every per-player value from playerSkillData; the methods that set skillData fields
    /// change that object rather than this wrapper.
    /// </summary>
    public void UpdateSkillItemData()
    {
        // SkillUpgradeSkillItemData,数据直接从界面处理，这里不做维护，节省开销
        UpdateSkillIcon();
        UpdateSkillCdTime();
        UpdateSkillTagStr();
        UpdateSkillPostPoseCdTime();
        UpdateSkillPlanSkillIndex();
        UpdateSkillArrayPos();
        UpdateSkillAutoFightWeight();
        UpdateSkillIsAutoFight();
    }

    #region 属性
    public bool isEnoughCombatPower // 是否耗尽战魂
    {
        get {
            // Only CombatPower skills are gated: combatPower 80 of 100 returns false, and 100 of
            // 100 returns true.
            if (skillData.skillReleaseType == SkillReleaseType.CombatPower)
            {
                double combatPower = Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("combatPower"));
                double combatPowerMax = Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("combatPowerMax"));
                return combatPower == combatPowerMax;
            }
            return true;
        }
    }

    public void UpdateSkillIcon()
    {
        icon = GameDataManager.Inst.playerSkillData.GetSkillIcon(id);
    }

    public void UpdateSkillTagStr()
    {
        skillTagStr = GameDataManager.Inst.playerSkillData.GetSkillTagStr(id);
    }

    public void UpdateSkillCdTime()
    {
        cdTime = GameDataManager.Inst.playerSkillData.GetSkillCDTime(id);
    }

    public void UpdateSkillPostPoseCdTime( )
    {
        globleCDTime = (float)GameDataManager.Inst.playerSkillData.GetSkillPostPoseCDTime(id);
    }

    public void UpdateSkillAutoFightWeight()
    {
        skillData.autoFightWeight = GameDataManager.Inst.playerSkillData.GetSkillAutoFightWeight(id);
    }

    public void UpdateSkillIsAutoFight()
    {
        skillData.autoFight = GameDataManager.Inst.playerSkillData.GetSkillIsAutoFight(id);
    }

    public void UpdateSkillArrayPos()
    {
        skillData.skillArrayIndex = GameDataManager.Inst.playerSkillData.GetSkillArrayIndexBySkillID(id);
        // A positive array index marks a pet-array skill; 0 or below clears the mark.
        skillData.isPetArraySkill = skillData.skillArrayIndex > 0;
    }

    public void UpdateSkillPlanSkillIndex()
    {
        skillData.planSkillIndex = GameDataManager.Inst.playerSkillData.GetSkillPlanSkillIndexBySkillID(id);
    }

    public bool ExecuteSkill(bool isNet)
    {
        // A network cast skips every check and only starts the cooldown for the current user.
        if (isNet)
        {
            ColdControl.ActiveCDForUid(GameDataManager.Inst.playerBaseData.userId, id);
            return true;
        }
        // 关闭，罪恶之冢副本技能，当前未放
        if (!active || isCDing) return false;
        if(!isEnoughCombatPower)
        {
            return false;
        }
        
        // Only a count of exactly zero blocks the cast and shows the tip. Because the earlier
        // checks return first, the tip appears only when the skill is otherwise ready.
        if (skillCount == 0)
        {
            TipCenter.ShowSysPopTip(LuaConfigHelp.GetMsgTip("MSG_TIP_TERRITORIAL_WAR_FACTION_SKILL_USE_NO_COUNT"));
            return false;
        }
        if (isForbidden) return false;
        return true;
    }

    public float globleCDTime { // 全局CD
        get { return skillData.globleCDTime; }
        set { skillData.globleCDTime = value; }
    }
    public bool isNormalSkill { get { return skillData.isNormalSkill; } }
    public int skillIndex
    {
        get {
            if (skillData.isPetArraySkill)
            {
                // Pet-array slots are shifted by 5, except slot 4, which maps to 5; for example, 1
                // gives 6 and 3 gives 8.
                if (skillData.skillArrayIndex != 4) return skillData.skillArrayIndex + 5;
                else return 5;
            }

            // Otherwise a positive plan index wins; failing that, the configured button index is
            // used (-1 when the config has none).
            if (skillData.planSkillIndex > 0) return skillData.planSkillIndex;

            return skillData.skillIndex;
        }
    }
    #endregion
}
