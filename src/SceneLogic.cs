/*
 * Scene event name as the hero reads it; the string BaseSceneLogic.Event_MyHeroStartGotoPosition
 * names on the shared scene dispatcher.
 */
public static class SceneLogic
{
    public const string Event_MyHeroStartGotoPosition = "SceneLogic_Event_MyHeroStartGotoPosition";
}
