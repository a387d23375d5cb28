/*
 * Runs the C# part of startup when START_UP fires. It keeps the shared asset bundles, creates the
 * game modules, sets up quality and sound, and loads the UI atlases, then hands START_UP on to
 * Lua. The work runs as a coroutine on GameVars.loader, which every start has, so it can span
 * frames, with loading progress reported as 0.76 and then 0.77. The command unregisters itself
 * before notifying Lua, so the C# setup is finished when Lua starts.
 */
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// 初始化框架的消息指令
/// </summary>
public class StartUpCommand : PureMVC.SimpleCommand
{
    /// <summary>
    /// Returns at once and the steps run later on the coroutine, because a PureMVC command has no
    /// way to host a coroutine itself.
    /// </summary>
    public override void Execute(PureMVC.INotification notification)
    {

        GameVars.loader.StartCoroutine(ExecuteCoroutine());
    }

    public IEnumerator ExecuteCoroutine()
    {
        AppFacade.instance.SendNotification(NoticeConst.LOADING_UPDATE_SCENE_PROGRESS, 0.76f);
        
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute");

        RegisterCommon();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute RegisterCommon");
        
        yield return InitModulesCoroutine();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute InitModules");
        yield return null; 
        AppFacade.instance.SendNotification(NoticeConst.LOADING_UPDATE_SCENE_PROGRESS, 0.77f);
        //关闭当前消息类
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute C# End");
        // Unregistering first means that a repeated START_UP on this facade does not rerun the
        // startup sequence.
        Facade.RemoveCommand(NoticeConst.START_UP);

        LuaFacade.SendNotification(NoticeConst.START_UP);
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute Lua End");
    }

    private void RegisterCommon()
    {
        RegisterLoad();
    }
    public void RegisterLoad()
    {
        // In editor mode the common bundles are not marked to keep, but the three loader settings
        // below apply in both modes.
        if (!MainCityModule.isEditorMode)
            PreLoadBundle.AddCommonToKeep();

        LoadUtil.AssetBundleLoader.AddAutoDecodeUrl("Effect");
        LoadUtil.AssetBundleLoader.AddKeepBundle("Map/texture");
        LoadUtil.AssetBundleLoader.AddKeepBundle("Map");
    }

    private IEnumerator InitModulesCoroutine()
    {
        List<ModuleGroup> modules = GetModules();
        
        ModuleManager.instance.InitModules(modules);
        HDRManager.ins.InitManager();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute InitModules HDRManager");
        SoundManager.ins.InitVolume();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute InitModules SoundManager");

        yield return null;
        yield return UIAtlasHelp.LoadAtlasCoroutine();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute InitModules UIAtlasHelp");
        
        yield return null;
    }
    /// <summary>
    /// Performs the same steps as InitModulesCoroutine, but all in one frame, with the atlases
    /// loaded synchronously.
    /// </summary>
    private void InitModules()
    {
        List<ModuleGroup> modules = GetModules();
        
        ModuleManager.instance.InitModules(modules);
        HDRManager.ins.InitManager();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute InitModules HDRManager");
        SoundManager.ins.InitVolume();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute InitModules SoundManager");

        UIAtlasHelp.LoadAtlas();
        DebugTimeStep.AddStep("jdoe StartUpCommand Execute InitModules UIAtlasHelp");
    }

    /// <summary>
    /// Builds a new list on each call, and the groups are passed to ModuleManager in the order they
    /// are added here.
    /// </summary>
    private List<ModuleGroup> GetModules() {
        List<ModuleGroup> modules = new List<ModuleGroup>();

        modules.Add(new TestMonoModuleGroup());
        modules.Add(new MainCityModuleGroup());
        modules.Add(new SysTipModuleGroup());
        modules.Add(new StoryModuleGroup());
        modules.Add(new AnimationModuleGroup());
        modules.Add(new GameDataManagerGroup());
        
   
        modules.Add(new ServerInfoGroup());
        modules.Add(new GameQualityGroup());
        modules.Add(new ControlUIGroup());
        modules.Add(new RoleSelectUIGroup());
        return modules;
    }

}
