/*
 * Reads one skill level's effect ids, AOE id and cooldown from the upgrade row supplied by
 * playerSkillData. Each field is read as a string and converted to int, so a non-numeric value
 * throws.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SkillUpgradeSkillItemData
{
    public int id;
    public int level;
    public int aoeId;
    public int hitEffId;
    public int hitFlashEffId;

    public int cdTime;

    public SkillUpgradeSkillItemData(int skillId, int skillLv = 1, int index = 0)
    {
        id = skillId;
        level = skillLv;
        LuaTable table = GameDataManager.Inst.playerSkillData.GetUpgradeSkill(id, level);

        hitEffId = Convert.ToInt32(table.GetStringField("hitEffId"));
        hitFlashEffId = Convert.ToInt32(table.GetStringField("hitFlashEffId"));
        aoeId = Convert.ToInt32(table.GetStringField("aoe"));
        cdTime = Convert.ToInt32(table.GetStringField("cd"));
    }
}
