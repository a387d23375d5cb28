/// <summary>
/// PCondition.type codes that ConditionGroup turns into condition objects, numbered as
/// ConditionType in StoryEnums.
/// </summary>
public enum ConditionType_EM
{
    OnGround = 0,
    Drop = 1,
    CycleTime = 2,
}

/// <summary>
/// PGroupCondition.conditionCombType codes, numbered as ConditionCombType in StoryEnums.
/// </summary>
public enum ConditionCombType_EM
{
    AND = 0,
    OR = 1,
}
