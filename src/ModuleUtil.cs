/*
 * Carries out open, close and dispose requests for modules. HandlerModule first drops a close
 * aimed at a module that is still loading. When assets are missing, it starts loading them, and
 * loading calls back into HandlerModule through ModuleManager.HandlerModuleLoaded. Once loaded, it
 * gets or creates the instance and routes it: a UIWindow goes to PopUpCenter, a UITopWindow goes
 * to TopUpCenter, and a plain module is shown or hidden directly. Handled requests are bracketed
 * by WINDOW_OPEN_OR_CLOSE_START and WINDOW_OPEN_OR_CLOSE_FINISH notifications to Lua.
 */
using System;
using UnityEngine;
using ConfigData;
public class ModuleUtil
{
    public static ModuleUtil instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ModuleUtil();
            }
            return _instance;
        }
    }
    static ModuleUtil _instance;
    /// <summary>
    /// Optional hook, run for plain modules after their view is activated and before TriggerShow.
    /// </summary>
    public static Action<Module> HandlerModuleOpenFun;
    public void DisposeModule(string moduleName)
    {
        // The HasModule check keeps GetModule from creating an instance only to tear it down.
        if (!ModuleManager.instance.HasModule(moduleName))
        {
            return;
        }
        Module module = ModuleManager.instance.GetModule(moduleName);
        if (module is UIWindow)
        {
            PopUpCenter.DisposeWindow(module as UIWindow);
        }
        else if (module is UITopWindow)
        {
            TopUpCenter.DisposeWindow(module as UITopWindow);
        }
        else {
            // Removes the instance and frees its asset counts before running the close and dispose
            // hooks.
            ModuleManager.instance.DelModule(moduleName);
            module.TriggerClose();
            module.Dispose();
        }
    }
    /// <summary>
    /// 模块加载完成之后，根据参数打开，或者关闭模块
    /// </summary>
    public void HandlerModule(ModuleParams moduleParams)
    {
        // A close for a module with no instance can only target one still loading. It marks the
        // load as cancelled and returns without sending notifications.
        if (moduleParams.action == ModuleParams.act_Close && !ModuleManager.instance.HasModule(moduleParams.moduleName))
        {
            //在打开过程中关闭
            ModuleManager.instance.CloseLoadingModule(moduleParams.moduleName);
            return;
        }
        // For a request that must wait for assets, START is sent now and again when the request is
        // reprocessed after loading; FINISH is sent only on that second pass.
        LuaFacade.SendNotification("WINDOW_OPEN_OR_CLOSE_START", moduleParams);
        if (!ModuleManager.instance.IsLoadedModule(moduleParams.moduleName))
        {
            ModuleManager.instance.HandlerModule(moduleParams);
            return;
        }
        // The load finished but a close came in meanwhile, so the request becomes a close and is
        // handled again. With no instance yet, that call hits the first check, re-flags the load
        // and returns.
        if (!ModuleManager.instance.NeedOpenModule(moduleParams.moduleName))
        {
            //在打开过程中关闭
            moduleParams.action = ModuleParams.act_Close;
            HandlerModule(moduleParams);
            return;
        }
        Module module = ModuleManager.instance.GetModule(moduleParams.moduleName);
        if (module is UIWindow)
        {
            UIWindow win = module as UIWindow;
            if (moduleParams.action == ModuleParams.act_Open)
            {
                PopUpCenter.AddPopUp(win, moduleParams.isModel, moduleParams.data);
                ModuleInfo modInfo = ModuleManager.instance.GetModuleInfo(moduleParams.moduleName);
                // An empty container falls back to UIPopupView for both window kinds; plain
                // modules fall back to UIBaseView.
                MainView.ins.SetUINodes(win.GetView(), modInfo.container == "" ? "UIPopupView" : modInfo.container);
            }
            else if (moduleParams.action == ModuleParams.act_Close)
            {
                PopUpCenter.RemovePopUp(moduleParams.moduleName);
            }
        }
        else if (module is UITopWindow)
        {
            UITopWindow win = module as UITopWindow;
            if (moduleParams.action == ModuleParams.act_Open)
            {
                TopUpCenter.AddTopUp(win, moduleParams.isModel, moduleParams.data);
                ModuleInfo modInfo = ModuleManager.instance.GetModuleInfo(moduleParams.moduleName);
                MainView.ins.SetUINodes(win.GetView(), modInfo.container == "" ? "UIPopupView" : modInfo.container);
            }
            else if (moduleParams.action == ModuleParams.act_Close)
            {
                TopUpCenter.RemoveTopUp(moduleParams.moduleName);
            }
        }
        else
        {
            if (moduleParams.action == ModuleParams.act_Open)
            {
                // The view is activated before the hook and TriggerShow run.
                module.GetView().SetActive(true);
                if (HandlerModuleOpenFun != null) {
                    HandlerModuleOpenFun(module);
                }
                module.TriggerShow(moduleParams.data);
                ModuleInfo mInfo = ModuleManager.instance.GetModuleInfo(moduleParams.moduleName);
                MainView.ins.SetUINodes(module.GetView(), mInfo.container == "" ? "UIBaseView" : mInfo.container);
            }
            else if (moduleParams.action == ModuleParams.act_Close)
            {
                // Cached modules are only closed and hidden, and they stay in dicModules. Others
                // are removed, their asset counts are released, and they are disposed.
                if (module.isCache)
                {
                    module.TriggerClose();
                    module.GetView().SetActive(false);
                }
                else {
                    ModuleManager.instance.DelModule(module.moduleName);
                    module.TriggerClose();
                    module.Dispose();
                }
            }
        }
        LuaFacade.SendNotification("WINDOW_OPEN_OR_CLOSE_FINISH", moduleParams);
    }
}
