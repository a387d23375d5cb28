/*
 * The avatar part slots that UIModelUtil sets on a UI model, as the cell numbers of AvatarCellType;
 * Family is the mount (the ride id's cell).
 */

/// <summary>
/// 换装部位
/// </summary>
public enum AvatarCellTypeEx
{
    Family = AvatarCellType.mounts, //骑乘
    Wing = AvatarCellType.wing,     //翅膀
    Weapon = AvatarCellType.weapon, //武器
    BitHair = AvatarCellType.hair,  //发型
    Head = AvatarCellType.hat,      //帽子
}
