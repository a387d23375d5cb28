/*
 * The avatar part slots as the cell numbers SetAvatarCell takes (the same numbers as AvatarCellType).
 */

/// <summary>
/// 换装部位
/// </summary>
public class AvatarConst
{
    public const int MOUNTS = AvatarCellType.mounts; //骑乘
    public const int WING = AvatarCellType.wing;     //翅膀
    public const int WEAPON = AvatarCellType.weapon; //武器
    public const int BODY = AvatarCellType.body;     //身体
}
