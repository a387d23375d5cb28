/// <summary>
/// 动作名称
/// </summary>
public class ActionType
{
    public const string None = "None";
    public const string Stand = "Stand";
    public const string Run = "Run";
    public const string Hurt = "Hurt";
    public const string Attack = "Attack";
    public const string RunIdle = "Run_Idle";
    public const string Stand_Idle = "Stand_Idle";
    /// <summary>
    /// Same string as Stand_Idle, so comparisons cannot tell the two apart and a switch cannot use
    /// both as case labels.
    /// </summary>
    public const string Stand_Idle_UI = "Stand_Idle";
    public const string Stand_Idle_Show = "Stand_Idle_Show";
    public const string Dead = "Dead";
    public const string DeadPose = "DeadPose";
    public const string Convey = "Convey";
    public const string Showup = "Showup";
}
