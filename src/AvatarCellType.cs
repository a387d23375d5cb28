/// <summary>
/// Holds integer constants naming avatar part slots, such as mount, wing, weapon, body, hair, hat,
/// face and title.
/// </summary>
public class AvatarCellType
{
    public const int mounts=1;  //骑乘
    public const int wing = 2;  //翅膀
    public const int weapon = 3;//武器
    public const int body = 6;  //身体
    public const int hair = 10; //发型
    public const int hat = 28;  //帽子
    public const int face = 29; //表情
    public const int title = 30;//称号
    public AvatarCellType()
    {
    }
}
