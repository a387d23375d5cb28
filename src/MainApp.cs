/*
 * Starts the app by initialising GameVars and registering module views and the START_UP command.
 * It then runs the resource update, then the main view and GameStartLoader, and finally sends
 * START_UP, which Register bound to StartUpCommand.
 */
using UnityEngine;

/// <summary>
/// 主程序开始类
/// </summary>
public class MainApp : MonoBehaviour
{
    void Start()
    {
        // Kept across scene loads, as the other starts are: the Lua state and the loaders live on it.
        DontDestroyOnLoad(gameObject);
        GameVars.init();
        Register();
        //更新资源 加载更新页面ui
        GameObject objUpdateResManager = new GameObject();
        objUpdateResManager.AddComponent<UpdateResManager>().onComplete += UpdateComplete;
    }

    //更新资源完成 可以加载游戏资源
    void UpdateComplete()
    {
        MainView.Create();
        // fnComplete is set in the same frame as AddComponent, before Start calls Load, so it is
        // ready when loading ends.
        gameObject.AddComponent<GameStartLoader>().fnComplete = LoadComplete;
    }

    //资源加载完成 发送消息
    void LoadComplete()
    {
        AppFacade.instance.SendNotification("START_UP");
    }

    // Update is called once per frame
    void Update()
    {
    }

    //工厂方式注册页面模块视图
    void Register()
    {
        ModuleWorkMediator.Init();
        AppFacade.instance.RegisterCommand("START_UP", typeof(StartUpCommand));
    }
}
public class ViewContainerType
{
    public const string UIPopupView = "UIPopupView";
    public const string UIBaseView2 = "UIBaseView2";
    public const string UIBaseView = "UIBaseView";
    public const string UITopView = "UITopView";
    public const string UIStoryTopView = "UIStoryTopView";
    public const string SceneView = "SceneView";
}
