/*
 * The avatar part slots GameDataManagerCommand sets on the hero, as the cell numbers of
 * AvatarCellType; Suit is the body.
 */

/// <summary>
/// 换装部位
/// </summary>
public enum EnumEquipPos_model
{
    Mounts = AvatarCellType.mounts, //骑乘
    Wing = AvatarCellType.wing,     //翅膀
    Weapon = AvatarCellType.weapon, //武器
    Suit = AvatarCellType.body,     //服装
    Hair = AvatarCellType.hair,     //发型
}
