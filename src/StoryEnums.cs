/*
 * Story and combat constants: int-constant classes for effect targets, hit ranges, conditions and
 * condition combining, plus enums for job and character state.
 */
#region trigger
public static class EffectTargetType {

    //特效目标类型
    public const int self = 0;
    public const int target = 1;
    public const int targetPoint = 2;
}


public static class HitRangeType {
    //攻击范围类型
    public const int Single = 0;
    public const int Sector = 1;
    public const int Sphere = 2;
    public const int Box = 3;
}

public static class ConditionType {

    //条件类型
    public const int OnGround = 0;
    public const int Drop = 1;
    public const int CycleTime = 2;
    
}
public static class ConditionCombType {
    //条件组合类型
    public const int And = 0;
    public const int Or = 1;
}
#endregion


public enum JobType
{
    JIANSHI = 1,
    XIANZHI = 2,
    YOUXIA = 3,
}


/// <summary>
/// Each state is a single bit, so states combine with OR: State_CantMove and State_Dizziness
/// together give 5.
/// </summary>
public enum EnumState
{
    State_None = 0,
    State_CantMove = 1,
    State_CantAttack = 2,
    State_Dizziness = 4,

    State_CantUseSkillAndAttack = 0x04000000,
    State_Transfiguration = 0x08000000,
    State_JianSu = 0x10000000,

    //人物隐身状态
    State_Hiding = 0x20000000,
    State_ContControl = 0x40000000,
}

/// <summary>
/// Rotot_Run and Rotot_Skill follow Rotot_Stand implicitly as 2 and 3.
/// </summary>
internal enum EnumRototState
{
    Rotot_Stand = 1,
    Rotot_Run,
    //角色战斗状态
    Rotot_Skill,
}
