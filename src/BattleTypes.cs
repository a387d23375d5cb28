/*
 * Unit types and character states of the fight records (CCharacterInfo.type and CCharacterInfo_Fight.state),
 * as enums: callers cast them to int.
 */
public class BattleTypes
{
    public enum E_UnitType
    {
        CHARACTER_TYPE_MONSTER = CharacterType.Monster,
        CHARACTER_TYPE_MAC = 3001,
    }

    // 1 alive, -1 and -2 dead (as ThingsContainer.UpdateState reads them).
    public enum E_CHARACTER_STATE
    {
        CHARACTER_STATE_NORMAL = 1,
        CHARACTER_STATE_DEAD = -1,
        CHARACTER_STATE_DEADLY = -2,
    }
}
