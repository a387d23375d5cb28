/*
 * Builds one skill's fixed settings from the "skill" config row, either passed in or fetched by
 * id, plus per-player values from playerSkillData. Release type, target type and AOE shape are all
 * taken from digits of the id. The area preview is filled in last by InitGuideInfo. Order in the
 * constructor matters: isNormalSkill, canUseByNoTarget, needPos, moveDis and targetType must be
 * set before the methods that read them.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SkillItemData
{

    public int id;
    public int level;
    public string name;
    public float cdTime;
    public float globleCDTime;
    public bool isNormalSkill;

    /// <summary>
    /// AOE范围类型ID
    /// </summary>
    public int aoeId;
    /// <summary>
    /// 技能命中：播放类型特效板个
    /// </summary>
    public int hitEffId;
    /// <summary>
    /// 技能命中播放类型：重击类特板个
    /// </summary>
    public int hitFlashEffId;
    public bool aoeSelf;
    public string icon;
    public float moveDis;
    public int comboCount;

    //技能自动战斗权重
    public int autoFightWeight;
    //技能释放有效距离
    public float useDistance;
    // 释放判定距离
    public float handleDistance;
    /// <summary>
    /// Filled by InitGuideInfo; normal skills keep its defaults.
    /// </summary>
    public SkillGuideData guideData = new SkillGuideData();

    // 需要确定范围时，判断技能的释放类型
    public SkillTargetType targetType;
    //技能是否能无目标释放
    public bool canUseByNoTarget;
    //是否需要指哪打哪
    public bool needPos;
    //技能是否需要形状引导
    public bool shapeGuide;
    // 是否可以移动
    public bool canMove;
    // 是否会跟随移动
    public bool needRunTo = true;
    // 是否会移动
    public bool willMove;
    // 是否使用技能前的移动方向移动
    public bool moveFirst;
    // 是否经过目标
    public bool moveToTarget;
    // 无目标也可以释放
    public bool canAttackNull;
    // 是否需要跟踪目标
    public bool needFollowTo;
    // 是否可打断
    public bool canCancel;

    // 连斩技能特殊字段
    public int playID;
    /// <summary>
    /// Stays 1 unless an AOE config supplies a count.
    /// </summary>
    public int attackCount = 1;
    /// <summary>
    /// -1 means the config row has no skillBtnIndex.
    /// </summary>
    public int skillIndex = -1;
    public bool autoFight = true;
    public bool isPetArraySkill;
    public int skillArrayIndex;
    public int planSkillIndex;
    public int learnID;
    public SkillReleaseType skillReleaseType = SkillReleaseType.Default;

    public string skillTagStr = "";
    public SkillItemData(int skillId, LuaTable skillTable = null)
    {
        id = skillId;

        // Set first because isNormalSkill, and through it InitGuideInfo, depend on it.
        skillReleaseType = GetSkillReleaseType();

        isNormalSkill = (skillReleaseType == SkillReleaseType.Default);

        icon = GameDataManager.Inst.playerSkillData.GetSkillIcon(id);

        cdTime = GameDataManager.Inst.playerSkillData.GetSkillCDTime(id);
        skillTagStr = GameDataManager.Inst.playerSkillData.GetSkillTagStr(id);

        // A passed-in row avoids a second config lookup.
        skillTable = (skillTable == null) ? LuaConfigHelp.GetDBTableSingleConfig("skill", id) : skillTable;
       
        object skillBtnIndex = skillTable["skillBtnIndex"];
        if (skillBtnIndex != null)
            skillIndex = Convert.ToInt32(skillBtnIndex);

        name = Convert.ToString(skillTable["name"]);
        globleCDTime = GameDataManager.Inst.playerSkillData.GetSkillPostPoseCDTime(id);
        useDistance = (float)Convert.ToDouble(skillTable["range"]);
        hitEffId = Convert.ToInt32(skillTable["hitEffId"]);
        hitFlashEffId = Convert.ToInt32(skillTable["hitFlashEffId"]);

        canAttackNull = Convert.ToBoolean(skillTable["canAttackNull"]);

        autoFightWeight = GameDataManager.Inst.playerSkillData.GetSkillAutoFightWeight(id);

        playID = Convert.ToInt32(skillTable["playID"]);
        // A missing or non-positive playID falls back to the skill's own id.
        playID = playID <= 0 ? id : playID;

        object needTarget = skillTable["needTarget"];
        // Only an explicit needTarget of false allows casting with no target; a missing field
        // keeps the target requirement.
        canUseByNoTarget = needTarget != null && Convert.ToBoolean(needTarget) == false;

        needPos = Convert.ToBoolean(skillTable["needPos"]);
        moveFirst = Convert.ToBoolean(skillTable["moveFirst"]);
        moveToTarget = Convert.ToBoolean(skillTable["moveToTarget"]);
        //move 字段在该版本使用多个意义 移动距离 与 跟踪目标类型
        willMove = (Convert.ToInt32(skillTable["move"]) != 0) || moveToTarget;
        canMove = Convert.ToBoolean(skillTable["canMove"]);
        needRunTo = Convert.ToBoolean(skillTable["needRunTo"]);
        // Following the target is only possible when the skill also allows moving.
        needFollowTo = Convert.ToBoolean(skillTable["needFollowTo"]) && canMove;
        
        aoeId = Convert.ToInt32(skillTable["aoe"]);
        aoeSelf = Convert.ToBoolean(skillTable["aoeSelf"]);
        shapeGuide = Convert.ToBoolean(skillTable["shapeGuide"]);
        canCancel = Convert.ToBoolean(skillTable["canCancel"]);

        learnID = Convert.ToInt32(skillTable["learnID"]);

        // 设置灵宠技能信息
        skillArrayIndex = GameDataManager.Inst.playerSkillData.GetSkillArrayIndexBySkillID(id);
        isPetArraySkill = skillArrayIndex > 0;

        // 切磋战报动作
        planSkillIndex = GameDataManager.Inst.playerSkillData.GetSkillPlanSkillIndexBySkillID(id);

        autoFight = GameDataManager.Inst.playerSkillData.GetSkillIsAutoFight(id);
        object move = skillTable["move"];
        if(move != null)
        {
            // A non-numeric move value leaves moveDis at 0.
            float.TryParse(move.ToString(), out moveDis);
        }

        // Must come after the needTarget and needPos reads above, since it branches on them.
        targetType = GetTarteTyep();

        InitGuideInfo();
    }

    private SkillTargetType GetTarteTyep()
    {
        // Takes the two digits above the millions. For id 102000003, 102 % 100 = 2, so needPos
        // picks position or direction. A result of 1 picks self or target from canUseByNoTarget.
        // Any other value logs an error and falls back to position.
        if (Mathf.FloorToInt(id / 1000000) % 100 == 1)
        {
            return canUseByNoTarget ? SkillTargetType.To_Self : SkillTargetType.To_Target;
        }
        else if (Mathf.FloorToInt(id / 1000000) % 100 == 2)
        {
            return needPos ? SkillTargetType.To_Position : SkillTargetType.To_Direction;
        }
        else
        {
            Debug.LogErrorFormat("DB Skill table get targte got none !! id : {0}", id);
            return SkillTargetType.To_Position;
        }
    }
    private SkillAoeShapeType GetAoeShapeType()
    {
        // Casts the same two id digits used for the target type straight to the shape enum.
        return (SkillAoeShapeType)(Mathf.FloorToInt(id / 1000000) % 100);
    }
    private SkillAoeStartType GetAoeStartType()
    {
        // Reads aoeSelf from config again instead of using the field; true starts the area at the
        // caster.
        bool selfAoe = Convert.ToBoolean(LuaConfigHelp.GetDBTableSingleConfigValue("skill", id, "aoeSelf"));
        return  selfAoe ? SkillAoeStartType.From_Self : SkillAoeStartType.From_TargetPosition;
    }

    public SkillReleaseType GetSkillReleaseType()
    {
        // Takes the hundred-millions digit: id 102000003 / 100000000 gives 1. Integer division
        // already truncates, so the ceiling changes nothing.
        return (SkillReleaseType)(Mathf.CeilToInt(id / 100000000) % 10);
    }

    public void InitGuideInfo()
    {
        // Normal skills get no preview, attack count, start type or shape type.
        if (isNormalSkill) return;

        AoeItemData aoeItemData = null;
        if (aoeId > 0)
        {
            aoeItemData = AoeConfigUtil.GetAoeItemCfg(aoeId);
            attackCount = aoeItemData.attackCount;
        }


        // Without the skill's shapeGuide flag the model stays NONE. With it, the AOE config must
        // also allow shaping; otherwise a plain range model is used.
        if (shapeGuide)
        {
            if (aoeId > 0 && aoeItemData.shapeGuide)
            {
                // The guide kind comes from the same two digits of the AOE id; for example, aoeId
                // 3050001 gives 3.
                guideData.skillGuideType = (SkillGuideType)(Mathf.FloorToInt(aoeId / 1000000) % 100);

                // 特殊处理
                if (moveDis > 0 && targetType == SkillTargetType.To_Direction)
                {
                    // A moving directional skill is previewed as a strip along its path. Its width
                    // comes from the AOE config, or 0.8 when that is not positive, and its length
                    // equals moveDis.
                    guideData.skillGuideType = SkillGuideType.CUBE;
                    // 更改为方形或矩形的释放
                    guideData.skillGuideModelType = SkillGuideModelType.CUBE;
                    guideData.width = aoeItemData.width > 0 ? aoeItemData.width : 0.8f;
                    guideData.height = moveDis;
                }
                else
                {
                    // Guide kinds not matched below keep model NONE.
                    if (guideData.skillGuideType == SkillGuideType.CIRCLE || guideData.skillGuideType == SkillGuideType.CIRCLE_Self || guideData.skillGuideType == SkillGuideType.CONTINUOUS_AOE)
                    {
                        guideData.skillGuideModelType = SkillGuideModelType.CIRCLE;
                        guideData.radius = aoeItemData.radius;
                    }
                    else if (guideData.skillGuideType == SkillGuideType.CUBE || guideData.skillGuideType == SkillGuideType.QUAD_SCATTERING)
                    {
                        guideData.skillGuideModelType = SkillGuideModelType.CUBE;
                        guideData.width = aoeItemData.width;
                        guideData.height = aoeItemData.height;
                    }
                    else if (guideData.skillGuideType == SkillGuideType.SECTOR)
                    {
                        guideData.skillGuideModelType = SkillGuideModelType.SECTOR_120;
                        guideData.radius = aoeItemData.radius;
                    }
                    else if (guideData.skillGuideType == SkillGuideType.RANDOM_CIRCLE)
                    {
                        guideData.skillGuideModelType = SkillGuideModelType.CIRCLE;
                        guideData.radius = aoeItemData.radius;
                    }
                    else if (guideData.skillGuideType == SkillGuideType.MUTI_FOE_CIRCLE)
                    {
                        guideData.skillGuideModelType = SkillGuideModelType.CIRCLE;
                        guideData.radius = aoeItemData.radius;
                    }
                }
            }
            else
            {
                guideData.skillGuideModelType = SkillGuideModelType.RANGE;
            }
        }

        // Set for every non-normal skill, whether or not a shaped preview was chosen.
        guideData.startType = GetAoeStartType();
        guideData.shapType = GetAoeShapeType();
    }
}
