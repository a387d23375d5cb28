/*
 * Notification names that characters send to the C# and Lua facades by constant; each value is
 * the name itself, the same string other senders pass directly.
 */
public static class GameEvent
{
    public const string PLAYER_CHARACTER_DIE = "PLAYER_CHARACTER_DIE";
    public const string MAP_MODULE_ENTER_ENTRANCE_OPEN_TIP = "MAP_MODULE_ENTER_ENTRANCE_OPEN_TIP";
    public const string MAP_MODULE_ENTER_JUMP_POS = "MAP_MODULE_ENTER_JUMP_POS";
}
