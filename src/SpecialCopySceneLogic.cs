/*
 * Scene logic for the challenge dungeon. Update, EnterScene, OnDestroy and notification handling
 * all forward to GameSceneLogic, so its behaviour is the base class's.
 */
using ConfigData;
using PureMVC;

/// <summary>
/// 挑战副本
/// </summary>
public class SpecialCopySceneLogic : GameSceneLogic
{
    public SpecialCopySceneLogic():base()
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
        var eventName = notification.Name;
        var param = notification.Body;
    }
}
