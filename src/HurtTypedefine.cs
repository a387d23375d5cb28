/// <summary>
/// Damage text kinds: 1 to 8 for hit outcomes and 97 to 99 for pet, heal and experience popups;
/// DamageTweenType numbers three tween styles from 0.
/// </summary>
public enum HURT_TYPE
{
    HURT_TYPE_NORMAL = 1,   //普通
    HURT_TYPE_BAO_JI = 2,   //暴击
    HURT_TYPE_SHAN_BI = 3,   //闪避
    HURT_TYPE_XI_SHOW = 4,   //吸收
    HURT_TYPE_MIAN_YI = 5,   //免疫
    HURT_TYPE_WU_DI = 6,   //无敌
    HURT_TYPE_GE_DANG = 7,   //格挡
    HURT_TYPE_ZHAN_SHA = 8,   //斩杀
    HURT_TYPE_PET_FIGHT = 97,   //萌宠战斗飘怨气值
    HURT_TYPE_ZHI_LIAO = 98,   //治疗飘血
    HURT_TYPE_EXP = 99,   //经验飘血
    HERO_ON_MAIN = 100,   // RaceMirrorFightModule: attack unit 2 or below
    DEMON_ON_MAIN = 101,   // RaceMirrorFightModule: attack unit above 2
}

public enum DamageTweenType {
    Damage = 0, //伤害
    ZhiLiao = 1, //治疗
    Exp = 2, //经验
};
