/// <summary>
/// Skill-event codes as int constants from 1 to 30, plus enums for area-of-effect shape and origin,
/// slot positions, attribute value kinds, guide shapes, release kinds and target kinds, and a
/// struct for show-UI data. The codes are consts rather than an enum, so they compare with plain
/// int values without casts.
/// </summary>
public static class PSkillEventType
{
    public const int PlayAnimation = 1;
    public const int AddEffect = 2;
    public const int MoveToDestination = 3;
    public const int ShootBullet = 4;
    public const int ShakeCamera = 5;
    public const int Hit = 6;
    public const int Shadow = 7;
    public const int DestroyMe = 8;
    public const int Jump = 9;
    public const int PlaySound = 10;
    public const int MoveBySpeed = 11;
    public const int AnimationSpeed = 12;
    public const int ComboInput = 13;
    public const int AutoGravity = 14;
    public const int EnableChangeFace = 15;
    public const int ExecuteAction = 16;
    public const int FixedWalkArea = 17;
    public const int MoveToTarget = 18;
    public const int BezierMove = 19;
    public const int DisplayAvatar = 20;
    public const int EnableFreeMove = 21;
    public const int ChangeMoveSpeed = 22;
    public const int CameraAnimator = 23;
    public const int ShowUI = 24;
    public const int BezierMoveByArrow = 25;
    public const int TimeOutHit = 26;
    public const int WalkAttack = 27;
    public const int TimeOutSplitHit = 28;
    public const int TalkDialog = 29;
    public const int ChangeFaceDir = 30;
}

public enum SkillAoeShapeType
{
    /// <summary>
    /// Starts at 1, so a zero-initialised shape field matches no named shape.
    /// </summary>
    To_Circle = 1,
    To_Rect_Start = 2,
    To_Sector = 3,
    To_Circle_Follow = 4,
    To_Quad_Scattering = 5,
    TO_Random_Circle = 6,
}

public enum SkillAoeStartType
{
    From_Self = 0,
    From_TargetPosition = 1,
}

public enum SkillArrayPosType
{
    /// <summary>
    /// Starts at 1, so zero is not a valid slot.
    /// </summary>
    Major = 1,
    Minor1 = 2,
    Minor2 = 3,
}

public enum SkillGuideModelType
{
    CUBE = 0,
    CIRCLE = 1,
    /// <summary>
    /// SkillGuideModelType is a separate numbering from SkillGuideType below; for example CIRCLE is
    /// 1 here but 4 there, so the two must not be cast into each other.
    /// </summary>
    SECTOR_120 = 2,
    RANGE = 3,
    NONE = 4,
    QUAD = 5, // AoeAlertEffect's rectangle (width by height); outside the CUBE..RANGE models
}

public enum SkillGuideType
{
    NONE = 0,
    CIRCLE_Self = 1,
    CUBE = 2,
    SECTOR = 3,
    CIRCLE = 4,
    QUAD_SCATTERING = 5,
    RANDOM_CIRCLE = 6,
    /// <summary>
    /// Values 7 and 8 are unused here.
    /// </summary>
    CONTINUOUS_AOE = 9,
    MUTI_FOE_CIRCLE = 10,
}

public enum SkillReleaseType
{
    Default = 1,
    Active = 2,
    Passive = 3,
    CombatPower = 4,
}

public enum SkillTargetType
{
    To_Self = 0,
    To_Target = 1,
    To_Position = 2,
    To_Direction = 3,
    Self = To_Self, // the name ControlUICommand tests for To_Self skills
}

/// <summary>
/// Bundles the owner and target character infos with a show-UI config entry so they travel as one
/// value.
/// </summary>
public struct Skill_ShowUIData
{
    public CCharacterInfo ownerInfo;
    public CCharacterInfo targetInfo;
    public PBFightConfig.EData_ShowUI data;
}
