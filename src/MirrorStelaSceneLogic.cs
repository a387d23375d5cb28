/*
 * Scene logic for the MirrorStela copy scene. Update, enter, destroy and notification handling all
 * forward to GameSceneLogic, so every behaviour comes from the base class.
 */
using map;
using UnityEngine;
using ConfigData;
using PureMVC;

/// <summary>
/// 镜像副本 碑文
/// </summary>
public class MirrorStelaSceneLogic : GameSceneLogic
{
    public MirrorStelaSceneLogic() : base()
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
