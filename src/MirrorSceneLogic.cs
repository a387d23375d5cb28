/*
 * Scene logic for a standalone mirror-copy scene. Each lifecycle override (update, enter, destroy
 * and notification handling) forwards straight to GameSceneLogic, so the scene behaves exactly as
 * the base class does.
 */
using map;
using UnityEngine;
using ConfigData;
using PureMVC;

/// <summary>
/// 镜像副本 独立场景
/// </summary>
public class MirrorSceneLogic : GameSceneLogic
{
    public MirrorSceneLogic() : base()
    {
    }

    public override void Update()
    {
        base.Update();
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
