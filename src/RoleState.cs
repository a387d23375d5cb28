/// <summary>
/// Integer codes for a character's state: normal, knocked flying, knocked back.
/// </summary>
public class RoleState
{
    public const int None = 0; //正常
    public const int HitBackFly = 1; //击飞状态
    public const int HitBack = 2; //击退状态
}
