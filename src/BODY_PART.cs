/// <summary>
/// Avatar cell types passed to SetAvatarCell; FightCharacter treats 1 as the mount.
/// </summary>
public enum BODY_PART
{
    BODY_PART_VEHICLE = 1,
}
