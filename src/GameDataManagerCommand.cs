/*
 * Routes player-state notifications by name to private handlers that copy values out of the Lua
 * player data into the hero's C# info and the live hero object. Execute looks up the handler
 * registered in the constructor. Look handlers follow one path: they read a surface id, map it to
 * a display id through Config_AvatarCellInfo, store it on MainCityModuleProxy.heroInfo and, if the
 * hero object exists, push it to the avatar. Skill handlers rebuild
 * GameDataManager.Inst.playerSkillData in a fixed order: replaced or learned skills first, then
 * pet and plan slots, then one refresh notification.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System;

public class GameDataManagerCommand : PureMVC.SimpleCommand
{
    /// <summary>
    /// Maps a notification name to its handler. It is filled once in the constructor, and
    /// Dictionary.Add throws on a repeated key, so each name may appear only once.
    /// </summary>
    private Dictionary<string, Action<object>> m_dicRegHandle = new Dictionary<string, Action<object>>();
    public GameDataManagerCommand()
    {
        m_dicRegHandle.Add("TEST_NOTICE_CONST1", Handle_TEST_NOTICE_CONST1);
        m_dicRegHandle.Add("PLAYER_MODULE_INFO_CHANGE", Handle_PLAYER_MODULE_INFO_CHANGE);
        m_dicRegHandle.Add("PLAYER_CLEAR_ALL_GAME_DATA", Handle_PLAYER_CLEAR_ALL_GAME_DATA);
        m_dicRegHandle.Add("SELF_PLAYER_HP_CHANGE", Handle_SELF_PLAYER_HP_CHANGE);
        m_dicRegHandle.Add("SELF_PLAYER_MOVE_SPEED_CHANGE", Handle_SELF_PLAYER_MOVE_SPEED_CHANGE);
        m_dicRegHandle.Add("SELF_PLAYER_WINGS_SURFACE_ID_CHANGE", Handle_SELF_PLAYER_WINGS_SURFACE_ID_CHANGE);     
        m_dicRegHandle.Add("SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE", Handle_SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE);     
        m_dicRegHandle.Add("SELF_PLAYER_FASHION_SURFACE_ID_CHANGE", Handle_SELF_PLAYER_FASHION_SURFACE_ID_CHANGE);     
        m_dicRegHandle.Add("SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE", Handle_SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE);       
        m_dicRegHandle.Add("SELF_PLAYER_ADVANCE_PRO_CHANGE", Handle_SELF_PLAYER_ADVANCE_PRO_CHANGE);
        m_dicRegHandle.Add("SELF_PLAYER_HAIR_SURFACE_ID_CHANGE", Handle_SELF_PLAYER_HAIR_SURFACE_ID_CHANGE);
        m_dicRegHandle.Add("SELF_PLAYER_CHANGE_MODEL_RES_ID", Handle_SELF_PLAYER_CHANGE_MODEL_RES_ID);
        m_dicRegHandle.Add("SELF_PLAYER_REPLACE_SKILL", Handle_SELF_PLAYER_REPLACE_SKILL);
        m_dicRegHandle.Add("SELF_PLAYER_PET_ARRAY_DATA_CHANGE", Handle_SELF_PLAYER_PET_ARRAY_DATA_CHANGE);
        m_dicRegHandle.Add("SELF_PLAYER_INVISIBLE_CHANGE", Handle_SELF_PLAYER_INVISIBLE_CHANGE);
        m_dicRegHandle.Add("SELF_PLAYER_CANNOT_USE_SKILL", Handle_SELF_PLAYER_CANNOT_USE_SKILL);
        m_dicRegHandle.Add("SELF_PLAYER_PLAN_DATA_CHANGE", Handle_SELF_PLAYER_PLAN_DATA_CHANGE);
        m_dicRegHandle.Add("SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE", Handle_SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE);
        
    }


    public override void Execute(PureMVC.INotification notification)
    {
        base.Execute(notification);
        string name = notification.Name;
        object body = notification.Body;
        Action<object> handle;
        // Only names with an entry get a call; any other notification routed here is dropped
        // without error. The body is handed on unchanged, so each handler casts it itself.
        if (m_dicRegHandle.TryGetValue(name, out handle))
        {
            handle(body);
        }
    }

    //TEST_NOTICE_CONST1
    private void Handle_TEST_NOTICE_CONST1(object data)
    {
        // Releases the Lua table reference carried as the body.
        LuaTable luaTable = data as LuaTable;
        luaTable.Dispose();
    }

    //PLAYER_MODULE_INFO_CHANGE
    private void Handle_PLAYER_MODULE_INFO_CHANGE(object data)
    {
        // The body is the Lua player table. The skill rebuild runs before base data is synced.
        Handle_SELF_PLAYER_REPLACE_SKILL(data);
        // Captured before SyncLuaPlayerInfo so that the check below compares the old job with the
        // new one.
        int jobID = GameDataManager.Inst.playerBaseData.jobId;
        GameDataManager.Inst.playerBaseData.SyncLuaPlayerInfo();
        StoryModuleLogic.ins.OnLogin();
        if(jobID != GameDataManager.Inst.playerBaseData.jobId)
        {
            // On a job change, the old job's bundle stops being kept only if the old id is
            // positive. The new job's bundle is always kept, and needPreLoadSkill asks the skill
            // data to preload again.
            if (jobID > 0)
            {
                PreLoadBundle.RemoveProBundleToKeep(jobID);
            }
            PreLoadBundle.AddProBundleToKeep(GameDataManager.Inst.playerBaseData.jobId);
            GameDataManager.Inst.playerSkillData.needPreLoadSkill = true;
            
        }
    }

    //SELF_PLAYER_REPLACE_SKILL
    private void Handle_SELF_PLAYER_REPLACE_SKILL(object data)
    {
        // ids[i] and levels[i] are read as a pair further down, so the two upgradeInfos arrays are
        // expected to have the same length.
        LuaTable luaTable = data as LuaTable;
        LuaTable skillMgr = luaTable["m_skillMgr"] as LuaTable;
        LuaTable upgradeInfos = skillMgr["upgradeInfos"] as LuaTable;
        LuaTable learnIDsArray = upgradeInfos["ids"] as LuaTable;
        LuaTable learnLevelArray = upgradeInfos["levels"] as LuaTable;
        LuaTable repTypeIDsArray = skillMgr["replaceSkillTypeIDs"] as LuaTable;


        //清除一下之前预加载状态
        GameDataManager.Inst.playerSkillData.OnLogin();

        object[] learnIDs = learnIDsArray.ToArray();
        object[] learnLevels = learnLevelArray.ToArray();
        object[] repTypeIDs = repTypeIDsArray.ToArray();

        // Clear runs after OnLogin and after every array is read, so the list below is built from
        // scratch.
        GameDataManager.Inst.playerSkillData.Clear();
        // A non-empty replacement list wins outright: only those ids are added, and learned
        // skills, pet slots and plan slots are all skipped.
        if (repTypeIDs.Length > 0)
        {
            for (int i = 0, length = repTypeIDs.Length; i < length; i++)
            {
                int repTypeID = Convert.ToInt32(repTypeIDs[i]);
                GameDataManager.Inst.playerSkillData.AddSkillItem(repTypeID);
            }
        }
        else
        {
            for (int i = 0, length = learnIDs.Length; i < length; i++)
            {
                // Each learned id and level pair is resolved to an upgrade config. A missing
                // config is logged and skipped, and a skill value of 0 or less adds nothing.
                LuaTable upgradeBase = GameDataManager.Inst.playerSkillData.GetUpgradeBase(Convert.ToInt32(learnIDs[i]), Convert.ToInt32(learnLevels[i]));
                if (upgradeBase == null)
                {
                    Debug.LogErrorFormat("skill upgradeBase find error, skill learnID is {0}, learn level is {1}", Convert.ToInt32(learnIDs[i]), Convert.ToInt32(learnLevels[i]));
                    continue;
                }
                int skill = Convert.ToInt32(upgradeBase["skill"]);
                if (skill > 0)
                {
                    GameDataManager.Inst.playerSkillData.AddSkillItem(skill);
                }
            }

            //宠物技能状态更新
            Handle_SELF_PLAYER_PET_ARRAY_DATA_CHANGE(data);
            // Both handlers get the non-null body, so neither sends its own notification; the
            // single refresh below covers them.
            Handle_SELF_PLAYER_PLAN_DATA_CHANGE(data);
        }
        
        AppFacade.instance.SendNotification("SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL");
        // The flag is true only when no replacement skills are active; three replaced ids, for
        // example, send false.
        AppFacade.instance.SendNotification("TERRITORIAL_WAR_SHOW_OR_HIDE", repTypeIDs.Length == 0);
    }

    //SELF_PLAYER_PET_ARRAY_DATA_CHANGE
    private void Handle_SELF_PLAYER_PET_ARRAY_DATA_CHANGE(object data)
    {
        //缓存技能
        object[] skillList = GameDataManager.Inst.playerSkillData.GetArraySkillList().ToArray();
        // Each entry at position i of the pet array is either a skill id or a non-positive marker
        // for an empty position.
        for (int i = 0, length = skillList.Length; i < length; i++)
        {
            int skillID = Convert.ToInt32(skillList[i]);
            if (skillID > 0)
            {
                int skillIndex1 = GameDataManager.Inst.playerSkillData.GetSkillArrayIndexBySkillID(skillID);
                // The array index is shifted into slots 5 to 8: index 1 maps to 6, 2 to 7, 3 to 8
                // and 4 to 5. That slot is cleared before the skill is added back.
                int skillIndex2 = skillIndex1 == 4 ? 5 : skillIndex1 + 5;
                GameDataManager.Inst.playerSkillData.ClearSkillItemDataBySkillIndex(skillIndex2);

                //清除同类技能
                var skillIndex = GameDataManager.Inst.playerSkillData.GetSkillIndex(skillID);
                // GetSkillIndex gives -1 when the skill sits in no slot, so only an existing slot
                // is cleared.
                if (skillIndex > -1)
                {
                    GameDataManager.Inst.playerSkillData.ClearSkillItemDataBySkillIndex(skillIndex);
                }
                GameDataManager.Inst.playerSkillData.AddSkillItem(skillID);
                GameDataManager.Inst.playerSkillData.GetSkillItem(skillID).UpdateSkillItemData();
            }
            else
            {
                // Empty entries use the same mapping on i + 1: i = 0 clears slot 6, and i = 3
                // clears slot 5.
                int skillIndex = i + 1 == 4 ? 5 : i + 1 + 5;
                GameDataManager.Inst.playerSkillData.ClearSkillItemDataBySkillIndex(skillIndex);
            }
        }

        // Only a direct notification with no body announces the change. Calls from the skill
        // rebuild pass the Lua table and stay silent.
        if(data == null)
        {
            AppFacade.instance.SendNotification("SELF_PLAYER_PET_ARRAY_DATA_CHANGE_TO_SHOW_SKILL");
        }
    }

    //SELF_PLAYER_PLAN_DATA_CHANGE
    private void Handle_SELF_PLAYER_PLAN_DATA_CHANGE(object data)
    {
        // The current plan's skills are read before slots 1 to 4 are cleared. The loop stops
        // before 5, so pet slots 5 to 8 are left untouched.
        object[] skillList = GameDataManager.Inst.playerSkillData.GetCurUsePlanSkillList().ToArray();
        for (int i = 1, firstPetSlot = 5; i < firstPetSlot; i++)
        {
            //清理非预加载技能id
            GameDataManager.Inst.playerSkillData.ClearSkillItemDataBySkillIndex(i);
        }

        // A non-positive id leaves its slot empty after the clear above.
        for (int i = 0, length = skillList.Length; i < length; i++)
        {
            int skillID = Convert.ToInt32(skillList[i]);
            if (skillID > 0)
            {
                GameDataManager.Inst.playerSkillData.AddSkillItem(skillID);
                GameDataManager.Inst.playerSkillData.GetSkillItem(skillID).UpdateSkillItemData();
            }
        }

        // Same rule as the pet handler: a null body means a direct notification, and only that
        // triggers the control refresh.
        if (data == null)
        {
            AppFacade.instance.SendNotification("SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL");
        }
    }

    //SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE
    private void Handle_SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE(object data)
    {
        GameDataManager.Inst.playerSkillData.RefreshSkillItemDicSkillInfo();
    }

    //SELF_PLAYER_INVISIBLE_CHANGE
    private void Handle_SELF_PLAYER_INVISIBLE_CHANGE(object data)
    {
        // Any non-zero value turns State_Hiding on, and zero turns it off. If no hero object
        // exists, the value is read and dropped.
        uint invisible = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("invisible"));
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().stateControl.SetState(EnumState.State_Hiding, invisible != 0);
        }
    }

    //SELF_PLAYER_CANNOT_USE_SKILL
    private void Handle_SELF_PLAYER_CANNOT_USE_SKILL(object data)
    {
        //no_skill:    player.available_skill   0可用技能  1不可用技能
        uint no_skill = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("no_skill"));
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().stateControl.SetState(EnumState.State_CantUseSkillAndAttack, no_skill != 0);
        }
    }

    //SELF_PLAYER_CHANGE_MODEL_RES_ID
    private void Handle_SELF_PLAYER_CHANGE_MODEL_RES_ID(object data)
    {
        if(MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        CCharacterInfo_Fight_Hero fightHero = MainCityModuleProxy.heroInfo;
        int change_model_res_id = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("change_model_res_id"));
        // The id is stored on heroInfo even when no hero object exists. Any positive id turns
        // State_Transfiguration on; 0 or less turns it off.
        fightHero.m_changeMmodelResId = change_model_res_id;
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().stateControl.SetState(EnumState.State_Transfiguration, change_model_res_id > 0);
        }
    }

	//SELF_PLAYER_HAIR_SURFACE_ID_CHANGE
	private void Handle_SELF_PLAYER_HAIR_SURFACE_ID_CHANGE(object data)
	{
        if (MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        CCharacterInfo_Fight_Hero fight_hero = MainCityModuleProxy.heroInfo;
        int masqueradeMask = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("masqueradeMask"));
        // masqueradeMask takes priority, and only a value of 0 falls back to developHairSurfaceID.
        // The chosen id is then checked against the hero's job and sex to get the display id.
        if(masqueradeMask == 0)
        {
            masqueradeMask = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("developHairSurfaceID"));
		}
		int disp_id = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(fight_hero.job, fight_hero.sex, masqueradeMask);
		fight_hero.m_hair = disp_id;

        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().SetAvatarCell((int)EnumEquipPos_model.Hair, fight_hero.m_hair);
        }
	}

    //SELF_PLAYER_FASHION_SURFACE_ID_CHANGE
    private void Handle_SELF_PLAYER_FASHION_SURFACE_ID_CHANGE(object data)
    {
        if (MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        CCharacterInfo_Fight_Hero fight_hero = MainCityModuleProxy.heroInfo;
        int developFashionSurfaceID = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("developFashionSurfaceID"));
        int advancePro = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("advancePro"));

        // A develop fashion id of 0 falls back to dress_type_id. advancePro is passed on so that
        // the cloth display id can depend on it.
        if (developFashionSurfaceID == 0)
        {
            developFashionSurfaceID = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("dress_type_id"));
        }
        int disp_id = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(fight_hero.job, fight_hero.sex, developFashionSurfaceID, advancePro);

        fight_hero.m_body = disp_id;
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().SetAvatarCell((int)EnumEquipPos_model.Suit, fight_hero.m_body);
        }
    }

    //SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE
    private void Handle_SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE(object data)
    {
        if (MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        int weaponSurfaceID = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("weapon_type_id"));
        int strength = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("equip_strong_master"));
        int advancePro = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("advancePro"));

        // The weapon display id is resolved from weapon_type_id, equip_strong_master and
        // advancePro for the hero info's job and sex, with the fourth argument fixed at 0.
        MainCityModuleProxy.heroInfo.m_weapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(MainCityModuleProxy.heroInfo.job, MainCityModuleProxy.heroInfo.sex, weaponSurfaceID, 0, strength, advancePro);
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().SetAvatarCell((int)EnumEquipPos_model.Weapon, MainCityModuleProxy.heroInfo.m_weapon);
        }
    }

    //SELF_PLAYER_ADVANCE_PRO_CHANGE
    private void Handle_SELF_PLAYER_ADVANCE_PRO_CHANGE(object data)
    {
        //改变武器外观id
        //改变服装外观id
        Handle_SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE(data);
        // advancePro feeds both the weapon and the cloth lookups, so a change reruns both handlers
        // in full, each with its own heroInfo check.
        Handle_SELF_PLAYER_FASHION_SURFACE_ID_CHANGE(data);
    }

    //SELF_PLAYER_WINGS_SURFACE_ID_CHANGE
    private void Handle_SELF_PLAYER_WINGS_SURFACE_ID_CHANGE(object data)
    {
        if (MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        int wingsSurfaceID = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("wingsSurfaceID"));
        // Unlike the other look handlers, this one takes job and sex from playerBaseData rather
        // than from heroInfo.
        MainCityModuleProxy.heroInfo.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(GameDataManager.Inst.playerBaseData.jobId, GameDataManager.Inst.playerBaseData.sex, wingsSurfaceID);

        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().SetAvatarCell((int)EnumEquipPos_model.Wing, MainCityModuleProxy.heroInfo.m_wing);
        }
    }

    //SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE
    private void Handle_SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE(object data)
    {
        // The mount surface id comes from the notification body, not from the Lua player values,
        // and it is converted before the heroInfo check.
        uint mountsSurfaceId = Convert.ToUInt32(data);
        if (MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        
        int disp_id = Config_AvatarCellInfo.CheckAndGetMountsDispId(mountsSurfaceId);
        MainCityModuleProxy.heroInfo.m_mounts = disp_id;

        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().SetAvatarCell((int)EnumEquipPos_model.Mounts, MainCityModuleProxy.heroInfo.m_mounts);
        }
    }

    //SELF_PLAYER_MOVE_SPEED_CHANGE
    private void Handle_SELF_PLAYER_MOVE_SPEED_CHANGE(object data)
    {
        if (MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        // The speed is stored on heroInfo first and then pushed to the hero object if one exists.
        MainCityModuleProxy.heroInfo.moveSpeed = (float)Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("moveSpeed"));
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().UpdateMoveSpeed(MainCityModuleProxy.heroInfo.moveSpeed);
        }
    }

    //SELF_PLAYER_HP_CHANGE
    private void Handle_SELF_PLAYER_HP_CHANGE(object data)
    {
        if (MainCityModuleProxy.heroInfo == null)
        {
            return;
        }
        MainCityModuleProxy.heroInfo.hp = (float)Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("hp"));

        if (MainCityModule.GetHero() == null)
        {
            return;
        }
        // Death is checked against the hero object's own info, cast to CCharacterInfo_Fight_Hero.
        // A value of 0 or below plays the death.
        CCharacterInfo_Fight_Hero fight_hero = MainCityModule.GetHero().info as CCharacterInfo_Fight_Hero;
        if (fight_hero.hp <= 0)
        {
            MainCityModule.GetHero().PlayHeroDead();
        }
    }

    //PLAYER_CLEAR_ALL_GAME_DATA
    public  void Handle_PLAYER_CLEAR_ALL_GAME_DATA(object data)
    {
        // Resets all data held by GameDataManager. Unlike the other handlers, this one is public.
        GameDataManager.Inst.Clear();
    }
}
