/// <summary>
/// Integer constant sets that serve as enum values in skill config, grouped by the field they
/// describe: hit kinds, effect placement, knockback direction, combo keys and actions, executed
/// actions, targets, camera animation, bullet targeting and placement, and Bezier easing.
/// </summary>
public class HitSpeacialType
{
    public const int None = 0;
    public const int BeakBack = 1;
    public const int Buffer = 2;
}

/// <summary>
/// AEvent_AddEffect registers AttachRole and followTarget effects with the act's effect container.
/// </summary>
public class SeatType
{
    public const int Scene = 0;
    public const int SceneWithRoleBone = 1;
    public const int AttachRole = 2;
    /// <summary>
    /// target follow
    /// </summary>
    public const int followTarget = 3;
    public const int SceneWithRoleBone_OnGround = 4;
    public const int FaceToRole = 5;
}

public class UnderAttackMoveDirType
{
    public const int Attack = 0;
    
    public const int AttackToUnderAttack = 1;
}

/// <summary>
/// AEvent_ComboInput copies a keyID from this set into each queued ComboInputData.
/// </summary>
public class ComboInputKeyID
{
    public const int Attack = 0;
    public const int Skill_1 = 1;
    public const int Skill_2 = 2;
    public const int Skill_3 = 3;
    public const int Skill_4 = 4;
    public const int Jump = 5;
    public const int Collect = 6;
    public const int Attack2 = 7;
}

public class ComboInputExecuteType
{
    public const int UseSkill = 0;
}

public class ComboInputKeyAct
{
    public const int KeyDown = 0;
    public const int keyUp = 1;
}

public class ExecuteActionType
{
    /// <summary>
    /// Read by AEvent_ExecuteAction: 0 marks the current section done, and 1 queues param1 as a
    /// trigger id.
    /// </summary>
    public const int GoToNextSection = 0;
    public const int TriggerEvent = 1;
}

/// <summary>
/// Used in AEvent_AddEffect: self binds to the owner, enemy binds to the fight target, and friend
/// is always placed in the scene.
/// </summary>
public class Skill_TargetType
{
    public const int self = 0;
    public const int enemy = 1;
    public const int friend = 2;
}


public class Skill_MasterType
{
    public const int normal = 0;
    public const int collect = 6;
}

/// <summary>
/// changeFollowDistance tweens to a configured distance, while reset tweens back to the zoom data
/// distance, and only if the camera was changed.
/// </summary>
public class CameraAnimatorType
{
    public const int changeFollowDistance = 0;
    public const int reset =1;
}

public class TargetMode_ShootBullet
{
    public const int skillTarget = 0;
    public const int skillPos = 1;
}

public class Skill_PreHandlerType
{
    public const int None = 0;
    public const int SelectTargetBack = 1;
    public const int SelectByForward = 2;
    public const int SelectByForwardNoBlock = 3;
}

/// <summary>
/// The Bezier move events step Linear by elapsed time and map the other two values to DOTween
/// InQuad and InCubic.
/// </summary>
public class BezierMove_TweenType
{
    public const int Linear = 0;
    public const int Ease_InQuad = 1;
    public const int Ease_InCubic = 2;
}

public class Bullet_PosType
{
    public const int None = 0;
    public const int WalkArea = 1;
    public const int OnGround = 2;
    public const int Air = 3;
}
