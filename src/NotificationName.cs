/// <summary>
/// Names of notifications sent to Lua through LuaFacade.
/// </summary>
public static class NotificationName
{
    public const string SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP = "SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP";
}
