/*
 * Scene logic for the standalone PVP copy scene. Enter, destroy and notification handling forward
 * to GameSceneLogic.
 */
using map;
using UnityEngine;
using ConfigData;
using PureMVC;

/// <summary>
/// pvp副本 独立场景
/// </summary>
public class PvpSceneLogic : GameSceneLogic
{
    public PvpSceneLogic() : base()
    {
    }

    /// <summary>
    /// Unlike the other overrides, this one does not call base.Update, so GameSceneLogic's
    /// per-frame work does not run in this scene.
    /// </summary>
    public override void Update()
    {
    }

    public override void EnterScene()
    {
        base.EnterScene();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }
    public override void HandleNotification(INotification notification)
    {
        base.HandleNotification(notification);
        var name = notification.Name;
        var body = notification.Body;
    }
}
