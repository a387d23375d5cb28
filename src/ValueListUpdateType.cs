/// <summary>
/// Bit flags naming updated values: each is a distinct power of two, so several can be combined
/// with OR and tested with AND. 16 is skipped.
/// </summary>
public static class ValueListUpdateType
{
    public const int HP = 1;
    public const int MOVE_SPEED = 2;
    public const int WING = 4;
    public const int FATION_CLOTH = 8;
    public const int MOUNT = 32;
    public const int WEAPON = 64;
    public const int HAIR = 128;
    public const int CHANGE_MODEL_RES_ID = 256;
    public const int MONSTER_TRANSFORM_STATE = 512;
    public const int PET_SKIN = 1024;
    public const int CHARACTER_INVISIBLE = 2048;
    public const int SHARE_RIDE = 4096;
}
