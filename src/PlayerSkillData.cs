/*
 * Keeps the local player's usable skills by skill id and by button slot, guards skill use with a
 * shared cooldown deadline, and picks a skill for automatic combat. AddSkillItem fills both
 * dictionaries. ExcuteSkill checks the shared cooldown and extends it. AutoFightSkillID walks the
 * button places through a Lua lookup and takes the heaviest ready skill. Static caches hold parsed
 * skill configuration for all instances. The other queries each fetch a named Lua function once,
 * keep it in a field, and call it every time.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Clear resets only the per-player skill state; the static caches and constants below are shared
/// by every instance.
/// </summary>
public class PlayerSkillData : DataBase
{

    public bool needPreLoadSkill = false;
    #region 技能基础配置
    /// <summary>
    /// Static cache of parsed skill config rows keyed by skill id, filled on demand by
    /// GetSkillItemCfg. Clear does not empty it.
    /// </summary>
    private static Dictionary<int, SkillItemData> SkillConfigDic = new Dictionary<int, SkillItemData>();
    /// <summary>
    /// Static two-level cache keyed by skill id, then by level, filled by
    /// GetSkillUpgradeSkillItemDataCfg. Entries are created on first request and never removed.
    /// </summary>
    private static Dictionary<int, Dictionary<int, SkillUpgradeSkillItemData>> skillUpgradeSkillConfigDic = new Dictionary<int, Dictionary<int, SkillUpgradeSkillItemData>>();
    /// <summary>
    /// 普通攻击连击间隔
    /// </summary>
    public static float NormalComboTime = 0.6f;
    /// <summary>
    /// 技能解锁界面停留时间
    /// </summary>
    public static float UnLockSkillMsgTime = 2.5f;
    public static int ZhanShi_NormalSkillId = 101000001;
    /// <summary>
    /// Together with collectFinishSkillId, these are the only ids IsCollectSkill accepts.
    /// </summary>
    public static int collectSkillId = 201991001;
    public static int collectFinishSkillId = 201991002;
    #endregion
    #region 技能数据

    /// <summary>
    /// 角色主动技能字典，key 为skillid
    /// </summary>
    private Dictionary<int, PlayerSkillItemData> skillItemDic = new Dictionary<int, PlayerSkillItemData>();
    /// <summary>
    /// 角色技能索引字典，key 为技能栏位
    /// </summary>
    private Dictionary<int, int> skillItemIndexDic = new Dictionary<int, int>();
    /// <summary>
    /// Absolute Time.realtimeSinceStartup value, in seconds, until which the shared cooldown lasts.
    /// The cooldown is active while the clock is below it, so 0 means none. Only ExcuteSkill with
    /// isNet raises it, and ClearGCD resets it.
    /// </summary>
    private float m_globleCDTime = 0;

    /// <summary>
    /// Number of button places AutoFightSkillID scans, counting down from this value to 1.
    /// </summary>
    public int maxUseSkillCount = 8;

    /// <summary>
    /// Set by AddSkillItem to the most recently added normal skill whose hundreds digit is 0.
    /// normalSkillId reads it, and AutoFightSkillID falls back to it.
    /// </summary>
    private PlayerSkillItemData normalSkill;

    public float FightLevelTime = 5f;
    #endregion
    #region 属性

    /// <summary>
    /// Number of occupied button slots.
    /// </summary>
    private int skillCount
    {
        get { return skillItemIndexDic.Count; }
    }

    #endregion

    #region 接口
    /// <summary>
    /// 生命周期
    /// </summary>
    public override void Init()
    {

    }


    /// <summary>
    /// 清除生命周期
    /// </summary>
    public override void Clear()
    {
        // Only the per-player dictionaries are emptied. normalSkill, the shared cooldown and the
        // static config caches keep their values, so normalSkillId still returns the old id until
        // another normal skill is added.
        skillItemDic.Clear();
        skillItemIndexDic.Clear();
    }

    /// <summary>
    /// 在登陆时
    /// </summary>
    public void OnLogin()
    {

    }

    /// <summary>
    /// 清除公共cd（如角色死亡，返回主城）
    /// </summary>
    public void ClearGCD()
    {
        m_globleCDTime = 0;
    }

    /// <summary>
    /// 清除所有技能的角色自身的cd（死亡，返回主城）
    /// </summary>
    public void ClearAllSkillCD()
    {
        // Per-skill cooldowns are cleared through ColdControl for the current player's user id.
        // The shared cooldown in m_globleCDTime is separate and is reset by ClearGCD.
        ColdControl.ClearAllCDForUid(GameDataManager.Inst.playerBaseData.userId);
    }

    /// <summary>
    /// 执行技能
    /// </summary>
    /// <param name="isNet">是否是cppDriver的回调函数</param>
    public bool ExcuteSkill(int skillId, bool isNet = false, float addCDTime=0,float rate = 1)
    {
        // Unknown skill ids return false without touching any cooldown.
        if (skillItemDic.TryGetValue(skillId, out PlayerSkillItemData tempSkill))
        {
            // Pet array skills skip the shared cooldown check entirely.
            if (tempSkill.skillData.isPetArraySkill == false)
            {
                // Local requests are refused during the shared cooldown. isNet calls always pass
                // this check, so a network result is applied even mid-cooldown.
                if (Time.realtimeSinceStartup < m_globleCDTime && !isNet)
                {
                    return false;
                }
            }
           
            // The skill's own check decides success, and its result is returned unchanged in
            // either branch.
            if (tempSkill.ExecuteSkill(isNet))
            {
                // Only network confirmations start the shared cooldown, so a local call that
                // succeeds leaves m_globleCDTime as it was.
                if (isNet)
                {
                    // Example: clock 10, globleCDTime 1, rate 0.8 and addCDTime 0.2 give 10 + 0.8
                    // + 0.2 = 11.
                    float curGlobleCDTime = Time.realtimeSinceStartup + tempSkill.globleCDTime * rate + addCDTime;
                    // 当前全局cd时间小于要是设置的全局时间，重置全局cd时间
                    if (m_globleCDTime < curGlobleCDTime)
                        m_globleCDTime = curGlobleCDTime;
                }

                return true;
            }
            return false;
        }

        return false;
    }

    /// <summary>
    /// 执行空的普通攻击
    /// </summary>
    /// <returns></returns>
    public bool ExcuteNullNormalSkill()
    {
        // Only reports whether the shared cooldown has expired; nothing is executed and no
        // cooldown is set.
        if (Time.realtimeSinceStartup < m_globleCDTime)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 是否处于公共cd中
    /// </summary>
    public bool isSkilling
    {
        get
        {
            // Same comparison as ExcuteNullNormalSkill: true while the clock is still below the
            // shared cooldown deadline.
            if (Time.realtimeSinceStartup < m_globleCDTime)
            {
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// 根据skillId从技能字典中获取PlayerSkillItemData,不存在则返回null
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public PlayerSkillItemData GetSkillItem(int skillId)
    {
        // Returns null for ids never added, for passive or non-positive ids (AddSkillItem refuses
        // them), and for items displaced from their slot.
        if (skillItemDic.TryGetValue(skillId, out PlayerSkillItemData skillItem))
        {
            return skillItem;
        }
        return null;
    }
    /// <summary>
    /// 增加skillItem
    /// </summary>
    /// <param name="skillId"></param>
    public void AddSkillItem(int skillId)
    {
        //被动技能不做记录，只是在技能等级修改时做一次触发
        bool isPassivitySkill = PlayerSkillData.isPassivitySkill(skillId);
        // Passive skills are those whose hundred-millions digit is 3, and they are never stored
        // here.
        if (isPassivitySkill)
        {
            return;
        }

        //如果是嘲讽技能
        if (skillId <= 0)
        {
            return;
        }

        // An id already present is ignored, so adding it twice never replaces the stored item or
        // changes slots.
        if (skillItemDic.TryGetValue(skillId, out PlayerSkillItemData skillData))
        {
            return;
        }

        PlayerSkillItemData skillItem = new PlayerSkillItemData(skillId);
        // The item is stored before the normal-skill check. A normal skill that returns early
        // below can still be found by id but gets no slot.
        skillItemDic.Add(skillId, skillItem);

        if (skillItem.isNormalSkill)
        {
            // Tests the hundreds digit. For 101000001, 101000001 % 1000 / 100 is 0, so it becomes
            // the normal skill. For 101000101, the result is 1, so it stops here without replacing
            // normalSkill or taking a slot.
            if ((skillId % 1000 / 100) > 0)
            {
                return;
            }
            normalSkill = skillItem;
            // The static NormalComboTime is overwritten with this skill's cdTime, replacing the
            // 0.6 default for every reader.
            NormalComboTime = skillItem.cdTime;
        }
        //根据skillindex添加到索引列表里会生成一一对应数据
        if (skillItemIndexDic.ContainsKey(skillItem.skillIndex))
        {
            int outint = skillItemIndexDic[skillItem.skillIndex];
            skillItemDic.Remove(outint);
            skillItemIndexDic[skillItem.skillIndex] = skillItem.id;
        }
        else
        {
            skillItemIndexDic.Add(skillItem.skillIndex, skillItem.id);
        }
    }

    /// <summary>
    /// 根据技能栏位获取技能id
    /// </summary>
    /// <param name="skillIndex"></param>
    /// <returns></returns>
    public int GetSkillIdByIndex(int skillIndex)
    {
        // Returns -1 for an empty slot.
        if (skillItemIndexDic.ContainsKey(skillIndex))
        {
            return skillItemIndexDic[skillIndex];
        }
        return -1;
    }

    /// <summary>
    /// 根据skillIndex清除技能
    /// </summary>
    /// <param name="skillIndex"></param>
    public void ClearSkillItemDataBySkillIndex(int skillIndex)
    {
        if (skillItemIndexDic.ContainsKey(skillIndex))
        {
            // Both dictionaries are updated together; an unknown slot is ignored.
            int id = skillItemIndexDic[skillIndex];
            skillItemDic.Remove(id);
            skillItemIndexDic.Remove(skillIndex);
        }
    }

    /// <summary>
    /// Resolves the slot to an id, then the id to an item; returns null when either lookup misses.
    /// </summary>
    public PlayerSkillItemData GetSkillByIndex(int skillIndex)
    {
        if (skillItemIndexDic.ContainsKey(skillIndex))
        {
            int id = skillItemIndexDic[skillIndex];
            if (skillItemDic.ContainsKey(id))
            {
                return skillItemDic[id];
            }
            return null;
        }
        return null;
    }

    /// <summary>
    /// 普通攻击技能id
    /// </summary>
    public int normalSkillId
    {
        get
        {
            // Stays -1 until a normal skill with hundreds digit 0 has been added.
            if (normalSkill != null)
            {
                return normalSkill.id;
            }
            return -1;
        }
    }

    /// <summary>
    /// 获取技能栏位
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public int GetSkillIndex(int skillId)
    {
        // Returns -1 when the skill is not held. A held normal skill that took no slot still
        // returns its own skillIndex value.
        if (skillItemDic.ContainsKey(skillId))
        {
            return skillItemDic[skillId].skillIndex;
        }
        return -1;
    }

    /// <summary>
    /// 获取自动战斗的技能id
    /// </summary>
    /// <returns></returns>
    public int AutoFightSkillID(bool ignoreActiveSkill = false)
    {
        // During the shared cooldown, -1 is returned, which differs from the normal-skill fallback
        // at the end.
        if (isSkilling)
            return -1;

        PlayerSkillItemData temp = null;
        // Scans button places from maxUseSkillCount down to 1; with the default 8 that is places
        // 8, 7, …, 1. The value stored in skillIndex is the skill id returned by the Lua lookup,
        // and non-positive ids are skipped.
        for (int i = maxUseSkillCount; i > 0; i--)
        {
            //GetSkillIDBySkillBtnPlace 逻辑是有点奇怪的，你传进去的index和他返回的id是不一样的。
            int skillIndex = GetSkillIDBySkillBtnPlace(i);
            if (skillIndex <= 0)
                continue;

            //考虑了技能Id可能为负的情况
            if (!skillItemDic.ContainsKey(skillIndex))
                continue;

            PlayerSkillItemData item = skillItemDic[skillIndex];
            // With ignoreActiveSkill set, only pet array skills remain candidates.
            if (ignoreActiveSkill)
            {
                if (!item.skillData.isPetArraySkill)
                    continue;
            }

            // Skills whose config disables auto fight are skipped.
            if (item == null || item.skillData.autoFight == false)
                continue ;

            // A candidate must also pass the skill's own ExecuteSkill(false) check; skills that
            // fail it are skipped.
            if (item.ExecuteSkill(false) == false)
                continue ;

            // The strict comparison keeps the earlier candidate on equal weight, so ties go to the
            // higher button place. Example: weight 5 at place 8 and weight 5 at place 3 pick place
            // 8, while weight 7 at place 2 would replace it.
            if (temp == null || temp.skillData.autoFightWeight < item.skillData.autoFightWeight)
                temp = item;  
        }

        if (temp != null)
            return temp.id;

        // When no slot qualifies, the normal attack id is returned.
        return normalSkillId;
    }
    

    #endregion
    #region 方法
    /// <summary>
    /// Attack speed factor taken from Lua; it is 1 when the Lua function is unavailable.
    /// </summary>
    public float gongSuRate
    {
        get
        {
            if (luaGetSkillGongSu != null)
            {
                return luaGetSkillGongSu.Invoke<float>();
            }
            return 1;
        }
    }
    /// <summary>
    /// 获取技能配置表中的技能
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public static SkillItemData GetSkillItemCfg(int skillId)
    {
        // Lazy load: a row is fetched from the Lua skill table once and then cached. Missing rows
        // are not cached, so every lookup of an unknown id queries Lua again and returns null.
        if (!SkillConfigDic.ContainsKey(skillId))
        {
            LuaTable skillTable = LuaConfigHelp.GetDBTableSingleConfig("skill", skillId);
            if (skillTable != null)
            {
                SkillConfigDic.Add(skillId, new SkillItemData(skillId, skillTable));
            }
            else
            {
                return null;
            }
        }
        return SkillConfigDic[skillId];
    }


    /// <summary>
    /// 获取强化技能配置表数据
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="level"></param>
    /// <returns></returns>
    public static SkillUpgradeSkillItemData GetSkillUpgradeSkillItemDataCfg(int skillId,int level)
    {
        // On a miss, the per-skill inner dictionary is created if needed and an entry is added for
        // this level. Later calls with the same pair return the same cached object.
        if (!skillUpgradeSkillConfigDic.ContainsKey(skillId) || !skillUpgradeSkillConfigDic[skillId].ContainsKey(level))
        {
            Dictionary<int, SkillUpgradeSkillItemData> tempDic;
            if (!skillUpgradeSkillConfigDic.TryGetValue(skillId, out tempDic))
            {
                tempDic = new Dictionary<int, SkillUpgradeSkillItemData>();
                skillUpgradeSkillConfigDic.Add(skillId, tempDic);
            }
            tempDic.Add(level, new SkillUpgradeSkillItemData( skillId, 1, 0));
        }
        return skillUpgradeSkillConfigDic[skillId][level];
    }


    /// <summary>
    /// 判断是否是普通技能
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public static bool isNormalSkill(int skillId)
    {
        // skillId / 100000000 is integer division, so the check reads the hundred-millions digit.
        // 101000001 gives 1 and is normal; 201991001 gives 2 and is not.
        return Mathf.CeilToInt(skillId / 100000000) % 10 == 1;
    }
    public static bool isPassivitySkill(int skillId)
    {
        // Same digit test as isNormalSkill, but matching 3; for example, 301000001 is passive.
        return Mathf.CeilToInt(skillId / 100000000) % 10 == 3;
    }
    #endregion

    #region Lua接口

    /// <summary>
    /// Each Lua function handle below is looked up by name on first access and kept in its field,
    /// so later calls reuse the same LuaFunction.
    /// </summary>
    private LuaFunction _luaGetSkillIcon;
    public LuaFunction luaGetSkillIcon
    {
        get
        {
            if (_luaGetSkillIcon == null)
            {
                _luaGetSkillIcon = LuaPort.GetLuaFun("LuaPort_GetSkillIconById");
            }
            return _luaGetSkillIcon;
        }
    }
    public string GetSkillIcon(int skillId)
    {
        // Invokes the Lua function with the skill id and returns the string it produces.
        return luaGetSkillIcon.Invoke<int, string>(skillId);
    }


    private LuaFunction _luaGetSkillGongSu;

    public LuaFunction luaGetSkillGongSu
    {
        get
        {
            if (_luaGetSkillGongSu == null)
            {
                _luaGetSkillGongSu = LuaPort.GetLuaFun("LuaPort_GetSkillGongSu");
            }
            return _luaGetSkillGongSu;
        }
    }

    private LuaFunction _luaGetUpgradeBaseCfg;

    public LuaFunction luaGetUpgradeBaseCfg
    {
        get
        {
            if (_luaGetUpgradeBaseCfg == null)
            {
                _luaGetUpgradeBaseCfg = LuaPort.GetLuaFun("LuaPort_GetSkillUpgradeBaseCfgByIdAndLevel");
            }
            return _luaGetUpgradeBaseCfg;
        }
    }
    /// <summary>
    /// Returns the LuaTable produced by Lua for this skill id and level; the result is not cached
    /// here.
    /// </summary>
    public LuaTable GetUpgradeBase(int skillId, int level)
    {
        return luaGetUpgradeBaseCfg.Invoke< int, int, LuaTable>(skillId, level);
    }


    private LuaFunction _luaGetUpgradeSkillCfg;
    public LuaFunction luaGetUpgradeSkillCfg
    {
        get
        {
            if (_luaGetUpgradeSkillCfg == null)
            {
                _luaGetUpgradeSkillCfg = LuaPort.GetLuaFun("LuaPort_GetSkillUpgradeSkillCfgByIdAndLevel");
            }
            return _luaGetUpgradeSkillCfg;
        }
    }
    public LuaTable GetUpgradeSkill(int skillId, int level)
    {
        return luaGetUpgradeSkillCfg.Invoke<int, int, LuaTable>(skillId, level);
    }


    private LuaFunction _luaGetCanShowSkillBtn;
    public LuaFunction luaGetCanShowSkillBtn
    {
        get
        {
            if (_luaGetCanShowSkillBtn == null)
            {
                _luaGetCanShowSkillBtn = LuaPort.GetLuaFun("LuaPort_GetCanShowSkillBtn");
            }
            return _luaGetCanShowSkillBtn;
        }
    }
    public bool GetCanShowSkillBtn(int skillBtnIndex, bool isLearnGuide)
    {
        return luaGetCanShowSkillBtn.Invoke<int, bool, bool>(skillBtnIndex, isLearnGuide);
    }

    private LuaFunction _luaGetSkillIDBySkillBtnPlace;
    public LuaFunction luaGetSkillIDBySkillBtnPlace
    {
        get
        {
            if (_luaGetSkillIDBySkillBtnPlace == null)
            {
                _luaGetSkillIDBySkillBtnPlace = LuaPort.GetLuaFun("LuaPort_GetSkillIDBySkillBtnPlace");
            }
            return _luaGetSkillIDBySkillBtnPlace;
        }
    }
    /// <summary>
    /// Although it takes a button place, this returns a skill id. AutoFightSkillID relies on that
    /// and treats values of 0 or less as empty.
    /// </summary>
    public int GetSkillIDBySkillBtnPlace(int skillBtnIndex)
    {
        return luaGetSkillIDBySkillBtnPlace.Invoke<int, int>(skillBtnIndex);
    }

    private LuaFunction _luaPort_GetSkillAutoFightWeight;
    public LuaFunction luaPort_GetSkillAutoFightWeight
    {
        get
        {
            if (_luaPort_GetSkillAutoFightWeight == null)
            {
                _luaPort_GetSkillAutoFightWeight = LuaPort.GetLuaFun("LuaPort_GetSkillAutoFightWeight");
            }
            return _luaPort_GetSkillAutoFightWeight;
        }
    }
    public int GetSkillAutoFightWeight(int skillId)
    {
        return luaPort_GetSkillAutoFightWeight.Invoke<int, int>(skillId);
    }


    private LuaFunction _luaPort_GetSkillIsAutoFight;
    public LuaFunction luaPort_GetSkillIsAutoFight
    {
        get
        {
            if (_luaPort_GetSkillIsAutoFight == null)
            {
                _luaPort_GetSkillIsAutoFight = LuaPort.GetLuaFun("LuaPort_GetSkillIsAutoFight");
            }
            return _luaPort_GetSkillIsAutoFight;
        }
    }
    public bool GetSkillIsAutoFight(int skillId)
    {
        return luaPort_GetSkillIsAutoFight.Invoke<int, bool>(skillId);
    }

    private LuaFunction _luaGetTerritorialWarSkillIDByIndex;
    public LuaFunction luaGetTerritorialWarSkillIDByIndex
    {
        get
        {
            if (_luaGetTerritorialWarSkillIDByIndex == null)
            {
                _luaGetTerritorialWarSkillIDByIndex = LuaPort.GetLuaFun("LuaPort_GetTerritorialWarSkillIDByIndex");
            }
            return _luaGetTerritorialWarSkillIDByIndex;
        }
    }
    public int GetTerritorialWarSkillIDByIndex(int skillBtnIndex)
    {
        return luaGetTerritorialWarSkillIDByIndex.Invoke<int, int>(skillBtnIndex);
    }

    private LuaFunction _luaGetSkillCountBySkillID;
    public LuaFunction luaGetSkillCountBySkillID
    {
        get
        {
            if (_luaGetSkillCountBySkillID == null)
            {
                _luaGetSkillCountBySkillID = LuaPort.GetLuaFun("LuaPort_GetSkillCountBySkillID");
            }
            return _luaGetSkillCountBySkillID;
        }
    }
    public int GetSkillCountBySkillID(int skillID)
    {
        return luaGetSkillCountBySkillID.Invoke<int, int>(skillID);
    }


    private LuaFunction _luaGetSkillIsForbiddenBySkillID;
    public LuaFunction luaGetSkillIsForbiddenBySkillID
    {
        get
        {
            if (_luaGetSkillIsForbiddenBySkillID == null)
            {
                _luaGetSkillIsForbiddenBySkillID = LuaPort.GetLuaFun("LuaPort_GetSkillIsForbiddenBySkillID");
            }
            return _luaGetSkillIsForbiddenBySkillID;
        }
    }
    public bool GetSkillIsForbiddenBySkillID(int skillID)
    {
        return luaGetSkillIsForbiddenBySkillID.Invoke<int, bool>(skillID);
    }

    public LuaFunction _luaChangeMountsState;
    /// <summary>
    /// 当参数为true的时候，显示坐骑/陪伴切换的tip
    /// </summary>
    private LuaFunction luaChangeMountsState
    {
        get
        {
            if (_luaChangeMountsState == null)
            {
                _luaChangeMountsState = LuaPort.GetLuaFun("LuaPort_ChangeMountsState");
            }
            return _luaChangeMountsState;
        }
    }
    /// <summary>
    /// Call runs the Lua function for its effect and discards any result, unlike the Invoke-based
    /// getters that return one.
    /// </summary>
    public void ChangeMountState(bool isShowTip)
    {
        luaChangeMountsState.Call<bool>(isShowTip);
    }

    public LuaFunction _luaCheckToShowTipBySkillBtnIndex;

    private LuaFunction luaCheckToShowTipBySkillBtnIndex
    {
        get
        {
            if (_luaCheckToShowTipBySkillBtnIndex == null)
                _luaCheckToShowTipBySkillBtnIndex = LuaPort.GetLuaFun("LuaPort_CheckToShowTipBySkillBtnIndex");
            return _luaCheckToShowTipBySkillBtnIndex;
        }
    }

    public void CheckToShowTipBySkillBtnIndex(int skillIndex)
    {
        luaCheckToShowTipBySkillBtnIndex.Call<int>(skillIndex);
    }

    public LuaFunction _luaOpenTheNewSkillTip;

    private LuaFunction luaOpenTheNewSkillTip
    {
        get
        {
            if (_luaOpenTheNewSkillTip == null)
                _luaOpenTheNewSkillTip = LuaPort.GetLuaFun("LuaPort_OpenTheNewSkillTip");
            return _luaOpenTheNewSkillTip;
        }
    }

    public void OpenTheNewSkillTip(int skillId, Vector3 pos)
    {
        luaOpenTheNewSkillTip.Call<int, Vector3>(skillId, pos);
    }

    public LuaFunction _luaGetSkillTagStr;

    private LuaFunction luaGetSkillTagStr
    {
        get
        {
            if (_luaGetSkillTagStr == null)
            {
                _luaGetSkillTagStr = LuaPort.GetLuaFun("LuaPort_GetSkillTagStr");
            }
            return _luaGetSkillTagStr;
        }
    }

    /// <summary>
    /// 获取标签string,用于战斗提示展示
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public string GetSkillTagStr(int skillId)
    {
        return luaGetSkillTagStr.Invoke<int, string>(skillId);
    }

    public LuaFunction _luaGetSkillCDTime;
    private LuaFunction luaGetSkillCDTime
    {
        get
        {
            if (_luaGetSkillCDTime == null)
            {
                _luaGetSkillCDTime = LuaPort.GetLuaFun("LuaPort_GetSkillCDTime");
            }
            return _luaGetSkillCDTime;
        }
    }
    /// <summary>
    /// The cooldown value comes from Lua on every call; nothing is cached on this side.
    /// </summary>
    public float GetSkillCDTime(int skillId)
    {
        return luaGetSkillCDTime.Invoke<int, float>(skillId);
    }

    public LuaFunction _luaGetSkillPostPoseCDTime;
    private LuaFunction luaGetSkillPostPoseCDTime
    {
        get
        {
            if (_luaGetSkillPostPoseCDTime == null)
            {
                _luaGetSkillPostPoseCDTime = LuaPort.GetLuaFun("LuaPort_GetSkillPostPoseCDTime");
            }
            return _luaGetSkillPostPoseCDTime;
        }
    }
    public float GetSkillPostPoseCDTime(int skillId)
    {
        return luaGetSkillPostPoseCDTime.Invoke<int, float>(skillId);
    }

    /// <summary>
    /// skillID defaults to 0, so a close request can be made without an id.
    /// </summary>
    public void OpenOrCloseSkillDescTip(bool isOpen, int skillID = 0)
    {
        luaOpenOrCloseSkillDescTip.Call<bool, int>(isOpen, skillID);
    }

    public LuaFunction _luaOpenOrCloseSkillDescTip;

    private LuaFunction luaOpenOrCloseSkillDescTip
    {
        get
        {
            if (_luaOpenOrCloseSkillDescTip == null)
                _luaOpenOrCloseSkillDescTip = LuaPort.GetLuaFun("LuaPort_OpenOrCloseSkillDescTip");
            return _luaOpenOrCloseSkillDescTip;
        }
    }

    public LuaFunction _LuaPort_GetArraySkillList;
    private LuaFunction LuaPort_GetArraySkillList
    {
        get
        {
            if (_LuaPort_GetArraySkillList == null)
                _LuaPort_GetArraySkillList = LuaPort.GetLuaFun("LuaPort_GetArraySkillList");
            return _LuaPort_GetArraySkillList;
        }
    }

    /// <summary>
    /// 获取队列技能列表，请注意这里返回的table里key是skillBtnIndex，value是skillId
    /// </summary>
    /// <returns></returns>
    public LuaTable GetArraySkillList()
    {
        return LuaPort_GetArraySkillList.Invoke<LuaTable>();
    }
    
    public LuaFunction _LuaPort_GetSkillArrayIndexBySkillID;
    private LuaFunction LuaPort_GetSkillArrayIndexBySkillID
    {
        get
        {
            if (_LuaPort_GetSkillArrayIndexBySkillID == null)
                _LuaPort_GetSkillArrayIndexBySkillID = LuaPort.GetLuaFun("LuaPort_GetSkillArrayIndexBySkillID");
            return _LuaPort_GetSkillArrayIndexBySkillID;
        }
    }
    /// <summary>
    /// 获取id在队列中的索引
    /// </summary>
    /// <param name="skillID"></param>
    /// <returns></returns>
    public int GetSkillArrayIndexBySkillID(int skillID)
    {
        return LuaPort_GetSkillArrayIndexBySkillID.Invoke<int, int>(skillID);
    }


    public LuaFunction  _LuaPort_GetCurUsePlanSkillList;
    private LuaFunction LuaPort_GetCurUsePlanSkillList
    {
        get
        {
            if (_LuaPort_GetCurUsePlanSkillList == null)
                _LuaPort_GetCurUsePlanSkillList = LuaPort.GetLuaFun("LuaPort_GetCurUsePlanSkillList");
            return _LuaPort_GetCurUsePlanSkillList;
        }
    }
    /// <summary>
    /// 获取主技能组中的技能
    /// </summary>
    /// <returns></returns>
    public LuaTable GetCurUsePlanSkillList()
    {
        return LuaPort_GetCurUsePlanSkillList.Invoke<LuaTable>();
    }


    public LuaFunction _LuaPort_GetSkillPlanSkillIndexBySkillID;
    private LuaFunction LuaPort_GetSkillPlanSkillIndexBySkillID
    {
        get
        {
            if (_LuaPort_GetSkillPlanSkillIndexBySkillID == null)
                _LuaPort_GetSkillPlanSkillIndexBySkillID = LuaPort.GetLuaFun("LuaPort_GetSkillPlanSkillIndexBySkillID");
            return _LuaPort_GetSkillPlanSkillIndexBySkillID;
        }
    }
    public int GetSkillPlanSkillIndexBySkillID(int skillID)
    {
        return LuaPort_GetSkillPlanSkillIndexBySkillID.Invoke<int, int>(skillID);
    }


    public LuaFunction _LuaPort_GetUnlockLevelBySkillBtnPlace;
    private LuaFunction LuaPort_GetUnlockLevelBySkillBtnPlace
    {
        get
        {
            if (_LuaPort_GetUnlockLevelBySkillBtnPlace == null)
                _LuaPort_GetUnlockLevelBySkillBtnPlace = LuaPort.GetLuaFun("LuaPort_GetUnlockLevelBySkillBtnPlace");
            return _LuaPort_GetUnlockLevelBySkillBtnPlace;
        }
    }
    public int GetUnlockLevelBySkillBtnPlace( int skillBtnIndex)
    {
        return LuaPort_GetUnlockLevelBySkillBtnPlace.Invoke<int, int>(skillBtnIndex);
    }

    /// <summary>
    /// 主角采集技能
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public static bool IsCollectSkill(int skillId)
    {
        // True only for the two collect ids declared at the top.
        return skillId == PlayerSkillData.collectSkillId || skillId == PlayerSkillData.collectFinishSkillId;
    }
    
    /// <summary>
    /// 刷新角色技能字典里的信息 
    /// PlayerSkillItemData会根据技能数据进行缓存，当技能数据变化时需要更新
    /// </summary>
    public void RefreshSkillItemDicSkillInfo()
    {
        // Each cached PlayerSkillItemData refreshes itself in place; neither dictionary gains or
        // loses entries.
        foreach (var item in skillItemDic)
        {
            item.Value.UpdateSkillItemData();
        }
    }

    private LuaFunction _LuaPort_GetSkillPosByBtnIndex;
    public LuaFunction LuaPort_GetSkillPosByBtnIndex
    {
        get
        {
            if (_LuaPort_GetSkillPosByBtnIndex == null)
                _LuaPort_GetSkillPosByBtnIndex = LuaPort.GetLuaFun("LuaPort_GetSkillPosByBtnIndex");
            return _LuaPort_GetSkillPosByBtnIndex;
        }
    }

    public Vector3 GetSkillPosByBtnIndex(int btnIndex,bool isLearnGuide)
    {
        // Passes the slot and the guide flag to Lua and returns the Vector3 it produces.
        return LuaPort_GetSkillPosByBtnIndex.Invoke<int, bool, Vector3>(btnIndex, isLearnGuide);
    }
    #endregion

    #region 幻兽技能
    public LuaFunction _LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex;
    public LuaFunction LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex
    {
        get
        {
            if (_LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex == null) 
                _LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex = LuaPort.GetLuaFun("LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex");
            return _LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex;
        }
    }
    /// <summary>
    /// 获取主动技能星位是否解锁 (传入技能槽Index)
    /// </summary>
    /// <param name="skillIndex"></param>
    /// <returns></returns>
    public bool GetPetStarArrayIsUnLockByPetSkillIndex(int skillIndex)
    {
        // When the Lua function handle is null, this returns false instead of invoking.
        if (LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex == null)
            return false;
        else
            return LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex.Invoke<int, bool>(skillIndex);
    }
    #endregion
}
