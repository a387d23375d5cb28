/*
 * Tracks skill cooldowns per owner id by recording when each skill was last launched and working
 * out the time left only when asked. ActiveCDForUid stores the launch time. GetCDTime turns that
 * time into seconds remaining, using the local player's skill data for the player and the skill
 * config for everyone else. isCdForSkill turns the result into a yes/no check. All of this state
 * lives in one static dictionary that every caller shares.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ColdControl
{
    public const float COLD_CALC_TIME_FACTOR = 1f;
    
    static public void ActiveCDForUid(long uid, int skillId)
    {
        Dictionary<int, float> dicForSkill = null;
        if (!dicAll.TryGetValue(uid, out dicForSkill))
        {
            dicForSkill = new Dictionary<int, float>();
            dicAll[uid] = dicForSkill;
        }
        // Launching again overwrites the earlier time, so the cooldown starts over.
        dicForSkill[skillId] = Time.time;
    }

    static public float GetCDTime(long uid, int skillId)
    {
        Dictionary<int, float> dicForSkill = null;
        if( !dicAll.TryGetValue( uid, out dicForSkill))
        {
            return 0f;
        }

        float launchTime = 0f;
        if( !dicForSkill.TryGetValue( skillId, out launchTime ))
        {
            return 0f;
        }
        
        float cd  = 0f;
        // The local player's cooldown comes from its skill item, and normal skills are scaled by
        // gongSuRate; for example, cdTime 10 at rate 0.8 gives 8.
        if( uid == (long)GameDataManager.Inst.playerBaseData.userId )
        {
            PlayerSkillItemData item = GameDataManager.Inst.playerSkillData.GetSkillItem( skillId );
            if( item == null )
            {
                return 0f;
            }
            if( item.isNormalSkill )
            {
                cd = item.cdTime * GameDataManager.Inst.playerSkillData.gongSuRate;
            }
            else
            {
                cd = item.cdTime;
            }
        }
        else
        {
            cd = (float)Convert.ToDouble(LuaConfigHelp.GetDBTableSingleConfigValue("skill", skillId, "cd"));
        }

        // Remaining time is cd minus the time since launch; for example, cd 8, launched at 100 and
        // read at 103, gives 5. An expired cooldown is clamped to 0 and its entry removed, so
        // reading the value also prunes the dictionary.
        float t = cd / COLD_CALC_TIME_FACTOR - ( Time.time - launchTime);
        if( t <= 0f )
        {
            t = 0f;
            dicForSkill.Remove( skillId );
        }
        return t;
    }

    static private Dictionary<long, Dictionary<int, float>> dicAll = new Dictionary<long, Dictionary<int, float>>();

    static public bool isCdForSkill(long uid, int skillId)
    {
        if (MainCityModule.isEditorMode)
            return false;

        return GetCDTime( uid, skillId ) > 0f;
    }

    static public void ClearAllCDForUid(long uid)
    {
        if (dicAll.ContainsKey(uid))
            dicAll.Remove(uid);
    }
}
