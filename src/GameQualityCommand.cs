/// <summary>
/// Registers the graphics quality proxy and a catch-all command in the group's Init and removes
/// them in Dispose; the command only logs the notifications it receives. The mediator listens for
/// GAME_QUALITY_SET_CHANGE and, after the base handler runs, passes it to its view component as a
/// GameQualitySystemSetWidget. The GameQualityType constants are plain ints with no logic attached
/// in this file.
/// </summary>
public class GameQualityType
{
    public const int QUALITY_TYPE_MAX = 0;
    public const int QUALITY_TYPE_THIRD = 8;
    public const int QUALITY_TYPE_MIN = 2095;
}


//基础
public class GameQualityCommand : PureMVC.SimpleCommand
{
    public override void Execute(PureMVC.INotification notification)
    {
        string strNoti = notification.Name;
        // Logs every notification it receives as unhandled and takes no other action.
        UnityEngine.Debug.Log("没有处理的消息  " + notification.Name);
    }
}



/// <summary>
/// 集合内的命令
/// </summary>
public class GameQualityGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new GameQualityProxy());
        AppFacade.instance.RegisterMultiCommand(typeof(GameQualityCommand));
    }

    public override void Dispose()
    {
        AppFacade.instance.RemoveProxy(GameQualityProxy.ProxyName);
        AppFacade.instance.RemoveMultiCommand();
    }
}
/// <summary>
/// 通用 消息
/// </summary>
public class GameQualityProxy : PureMVC.Proxy
{
    /// <summary>
    /// A static field rather than a const; it serves as the registration key in
    /// GameQualityGroup.Init and the removal key in Dispose.
    /// </summary>
    public static string ProxyName = "GameQualityProxy";
    public GameQualityProxy() : base(ProxyName)
    {
        GameNetWork.GetInstance("SOCKET_NORMAL");
    }
    
}

public class GameQualitySystemSetMediator : PureMVC.Mediator
{
    /// <summary>
    /// new hides the base NAME constant; the constructor still takes the mediator name as a
    /// parameter.
    /// </summary>
    public new const string NAME = "GameQualitySystemSetMediator";
    public GameQualitySystemSetMediator(string mediatorName, object viewComponent) : base(mediatorName, viewComponent)
    {

    }
    
    public override void OnRegister()
    {
        base.OnRegister();
    }

    public override void OnRemove()
    {
        base.OnRemove();
    }

    // 列出需要处理的消息
    public override System.Collections.Generic.IList<string> ListNotificationInterests()
    {
        // Only GAME_QUALITY_SET_CHANGE reaches this mediator, so the widget receives no other
        // notifications through it.
        return new System.Collections.Generic.List<string>() {
              "GAME_QUALITY_SET_CHANGE"
        };
    }
    /// <summary>
    /// 游戏中的通用消息
    /// </summary>
    /// <param name="notification"></param>
    public override void HandleNotification(PureMVC.INotification notification)
    {
        base.HandleNotification(notification);

        (ViewComponent as GameQualitySystemSetWidget).HandleNotification(notification);
    }
}
