/*
 * Scene event names as the scene logic parts read them; the strings ThingsContainer dispatches
 * when a character is added to or removed from the scene (BaseSceneLogic.Event_AddCharacter and
 * Event_RemoveCharacter).
 */
public static class SceneLogicEvent
{
    public const string SceneLogic_Event_AddCharacter = "SceneLogic_Event_AddCharacter";
    public const string SceneLogic_Event_RemoveCharacter = "SceneLogic_Event_RemoveCharacter";
}
