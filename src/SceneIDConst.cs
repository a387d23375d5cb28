/*
 * Scene ids (the sceneId of a map's config) that code tests for a scene of its own kind.
 */
public static class SceneIDConst
{
    // The racing scene, where buff pickups are checked more often and pause between touches.
    public const int RunningMan = 20;
}
