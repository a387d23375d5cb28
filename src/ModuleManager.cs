/*
 * Central registry for module settings and instances. Init reads the module table into
 * dicModuleInfo and subscribes HandlerModuleLoaded to load completion. LoadModule and
 * LoadModuleHandler fetch a module's asset URLs, GetModule builds the view and component on first
 * request and caches it in dicModules, and DelModule removes it. dicLoadingInfo tracks modules
 * whose assets are loading, so a close issued mid-load can cancel the open. dicUnUseAsset keeps a
 * per-URL use count that ClearAllUnUseAssets uses to free assets no module holds. Init must run
 * first, because most lookups index dicModuleInfo directly and throw on unknown names.
 */
using System;
using PureMVC;
using System.Collections.Generic;
using UnityEngine;
using ConfigData;
using LuaInterface;
/// <summary>
/// 模块管理
/// 所有的游戏模块有:窗口UIWindow,独立模块Module
/// 独立模块在这里进行查找，创建，分配。
/// </summary>
public class ModuleManager
{
    /// <summary>
    /// Created on first access. Init subscribes its handler on this shared instance even when
    /// called on another object.
    /// </summary>
    static ModuleManager _instance;
    /// <summary>
    /// 单例
    /// </summary>
    public static ModuleManager instance {
        get {
            if (_instance == null) {
                _instance = new ModuleManager();
            }
            return _instance;
        }
    }
    /// <summary>
    /// Only changes the prefab name used by later GetModule calls; an instance already in
    /// dicModules keeps its view. Unknown names are ignored.
    /// </summary>
    public void ReplaceMOdulePrefab(string moduleName, string newPrefab) {
        if (dicModuleInfo.ContainsKey(moduleName)) {
            dicModuleInfo[moduleName].viewName = newPrefab;
        }
    }

    List<string> preLoadModules;
    Dictionary<string, ModuleInfo> dicModuleInfo;
    Dictionary<string, System.Object> dicModules;

    /// <summary>
    /// 构造ModuleManager
    /// </summary>
    public ModuleManager() {
        preLoadModules = new List<string>();
        dicModuleInfo = new Dictionary<string, ModuleInfo>();
        dicModules = new Dictionary<string, System.Object>();
    }
    /// <summary>
    /// 在进入游戏界面时候需要预先加载的模块
    /// </summary>
    /// <param name="moduleNames">Module names.</param>
    public void addPreLoad(params string[] moduleNames) {
        preLoadModules.AddRange(moduleNames);
    }



    /// <summary>
    /// Raised by HandlerModule's wrappers for a single module's load. Init subscribes
    /// HandlerModuleLoaded to onModuleLoadComplete, so the open or close request is rerun once the
    /// assets are in.
    /// </summary>
    public Action<ModuleParams> onModuleLoadComplete;
    public Action<ModuleParams, float> onModuleLoadProgress;
    public Action<ModuleParams, List<string>> onModuleLoadError;
    public Action<ModuleParams> onModuleLoadStart;


    /// <summary>
    /// 下载单个模块完毕回调
    /// </summary>
    /// <param name="obj">Object.</param>
    public void HandlerModuleLoaded(ModuleParams obj) {
        // Re-enters ModuleUtil.HandlerModule, which now finds the assets loaded. dicLoadingInfo is
        // cleared only afterwards, so the open-or-cancel flag set during loading is still readable
        // by NeedOpenModule inside that call.
        ModuleUtil.instance.HandlerModule(obj);


        if (dicLoadingInfo.ContainsKey(obj.moduleName)) {
            dicLoadingInfo.Remove(obj.moduleName);
        }
    }
    /// <summary>
    /// 初始化ModuleManager
    /// 加载module.xml里的模块相关信息
    /// 加载一些预加载模块
    /// 游戏进入主界面的时候一些需要预先加载的模块可以调用addPreLoad()函数放到列表里，当进入的时候预先加载。
    /// </summary>
    public void Init(System.Action fncomplete = null) {
        DB_ModuleInfo dbData=null;

		dbData = ConfigManager.ReadDBData<DB_ModuleInfo>("module");

        // Removing before adding keeps a single subscription when Init is called more than once.
        instance.onModuleLoadComplete -= HandlerModuleLoaded;
        instance.onModuleLoadComplete += HandlerModuleLoaded;

        // A later row with the same moduleName overwrites an earlier one.
        for (int i = 0; i < dbData.list.Count; i++) {
            ModuleInfo info = dbData.list[i];
            dicModuleInfo[info.moduleName] = info;
        }

        if (preLoadModules.Count > 0)
        {
            // fncomplete runs only after every preloaded module's assets have loaded, or at once
            // when nothing is preloaded.
            LoadModuleHandler(preLoadModules, null, fncomplete);
        }
        else
        {
            if (fncomplete != null)
            {
                fncomplete();
            }
        }
    }



    /// <summary>
    /// 获取模块依赖的资源列表
    /// </summary>
    public string[] GetModuleLoadUrls(string moduleName) {
        // Returns a copy of the list, so callers cannot change the stored one. Unknown names throw
        // KeyNotFoundException.
        return dicModuleInfo[moduleName].urlsList.ToArray();
    }
    #region 模块分配
    /// <summary>
    /// 游戏启动的时候创建准备好的一起模块，创建出来先隐藏
    /// </summary>
    public void CreateModuleAndHide(string moduleName) {
        // GetModule also creates the instance, so afterwards the module is in dicModules but its
        // object is inactive.
        Action fn = () => {
            GetModule(moduleName).gameObject.SetActive(false);

        };
        if (!IsLoadedModule(moduleName))
        {
            LoadModule(moduleName, fn);
            return;
        }
        fn();
    }
    /// <summary>
    /// 检测模块资源是否加载完毕
    /// </summary>
    public bool IsLoadedModule(string moduleName) {
        if (dicModuleInfo.ContainsKey(moduleName)) {
            ModuleInfo info = dicModuleInfo[moduleName];
            // Checks cacheUrls, not urlsList. A module with an empty cacheUrls always counts as
            // loaded, and an unknown name returns false.
            for (int i = 0; i < info.cacheUrls.Count; i++) {
                if (!GameVars.loader.IsLoadedData_Fast(info.cacheUrls[i])) {
                    return false;
                }
            }
            return true;
        }
        else {
            return false;
        }
    }


    /// <summary>
    /// Holds true while a requested open is still loading and false once CloseLoadingModule cancels
    /// it. HandlerModuleLoaded removes the entry.
    /// </summary>
    Dictionary<string, bool> dicLoadingInfo = new Dictionary<string, bool>();
    /// <summary>
    /// A module with no entry, meaning one that is not loading, reports true.
    /// </summary>
    public bool NeedOpenModule(string moduleName) {
        bool isPlanOpen = true;
        if (dicLoadingInfo.TryGetValue(moduleName,out isPlanOpen)) {
            return isPlanOpen;
        }
        return true;
    }

    /// <summary>
    /// Only flags modules that already have an entry; an unknown name adds none.
    /// </summary>
    public void CloseLoadingModule(string moduleName) {
        bool isPlanOpen;
        if (dicLoadingInfo.TryGetValue(moduleName, out isPlanOpen)) {
            dicLoadingInfo[moduleName] = false;
        }
    }

    /// <summary>
    /// 检查模块实例列表是否含有该名字的模块
    /// </summary>
    /// <returns><c>true</c>, if module was hased, <c>false</c> otherwise.</returns>
    /// <param name="moduleName">Module name.</param>
    public bool HasModule(string moduleName) {
        return dicModules.ContainsKey(moduleName);
    }
    /// <summary>
    /// Releases the asset counts taken by GetModule's LockModuleAsset. A name with no instance
    /// changes nothing, so the counts are not lowered twice.
    /// </summary>
    public void DelModule(string moduleName) {
        if (dicModules.ContainsKey(moduleName)) {
            dicModules.Remove(moduleName);
            FreeModuleAsset(moduleName);
        }
    }
    /// <summary>
    /// Per-URL count of live module instances using an asset, keyed by the lower-cased URL.
    /// </summary>
    Dictionary<string, int> dicUnUseAsset = new Dictionary<string, int>();
    /// <summary>
    /// 分配模块
    /// 通过moduleName去查找模块是否已经分配了实例，实例是什么（可能是窗口，独立模块），
    /// 实例已经存在的话直接返回，不存在就根据module中的className去创建模块实例
    /// </summary>
    public Module GetModule(string moduleName) {
        object module = null;
        if (dicModules.TryGetValue(moduleName, out module)) {
            return module as Module;
        }
        // Asset counts rise once per created instance and are balanced by FreeModuleAsset in
        // DelModule.
        LockModuleAsset(moduleName);
        ModuleInfo info = dicModuleInfo[moduleName];
        GameObject obj = CreateView(info.viewUrl, info.viewName);

        Type t = GetModuleClassType(info.moduleName);
        // A module with an empty viewUrl gets a new empty GameObject to host its component.
        if (obj == null) {
            obj = new GameObject();
        }
        // Reuses a component of type t that the prefab already carries before adding a new one.
        Module m = obj.GetComponent(t) as Module;
        if (m == null) {
            m = obj.AddComponent(t) as Module;
        }
        m.moduleName = info.moduleName;
        if ((object)m is UIWindow)
        {
            (m as UIWindow).winId = m.moduleName;
        }

        if ((object)m is UITopWindow)
        {
            (m as UITopWindow).winId = m.moduleName;
        }
        obj.name = info.moduleName;
        // Cached before TriggerModuleAwake, so a GetModule call for the same name made during
        // awake returns this instance instead of building another.
        dicModules[info.moduleName] = m;
        // The Lua proxy must exist before TriggerModuleAwake so that the Lua side's awake runs as
        // well.
        if (info.isLuaCode) {
            LuaModuleProxy.Create(info.luaName, m);
        }
        m.TriggerModuleAwake();
        module = m;
        return module as Module;
    }

    /// <summary>
    /// Instantiates a fresh copy of the prefab. It returns null when viewUrl is null or empty, and
    /// throws when the prefab cannot be loaded.
    /// </summary>
    public static GameObject CreateView(string viewUrl, string viewName) {
        GameObject obj = null;
        if (!string.IsNullOrEmpty(viewUrl)) {
            GameObject asset = AssetsManager.LoadPrefab(viewUrl, viewName);
            if (asset == null) {
                throw new Exception("viewObj is null \t"+viewUrl+"\t"+viewName);
            }
            obj = GameObject.Instantiate(asset);
        }
        return obj;
    }


    /// <summary>
    /// Wraps the manager's public events so each one fires with this request's ModuleParams. It
    /// then marks the module as loading with the open flag set and starts the asset load;
    /// completion leads to HandlerModuleLoaded.
    /// </summary>
    public void HandlerModule(ModuleParams moduleParams) {

        System.Action fnLoaded = () => {
            if (onModuleLoadComplete != null)
            {
                onModuleLoadComplete(moduleParams);
            }
        };
        Action<float> fnloading = (pro) => {
            if (onModuleLoadProgress != null)
            {
                onModuleLoadProgress(moduleParams, pro);
            }
        };
        Action<List<string>> fnError = (urls) => {
            if (onModuleLoadError != null)
            {
                onModuleLoadError(moduleParams, urls);
            }
        };

        if (onModuleLoadStart != null) {
            onModuleLoadStart(moduleParams);
        }
        // Set before LoadModule so that a close arriving during the load can flip it through
        // CloseLoadingModule.
        dicLoadingInfo[moduleParams.moduleName] = true;
        LoadModule(moduleParams.moduleName, fnLoaded, fnloading, null, fnError);

    }

    #endregion
    /// <summary>
    /// 获取模块配置信息
    /// </summary>
    /// <returns>The module info.</returns>
    /// <param name="moduleName">Module name.</param>
    public ModuleInfo GetModuleInfo(string moduleName) {
        return dicModuleInfo[moduleName];
    }


    /// <summary>
    /// 获取模块的显示容器
    /// </summary>
    public string GetModuleInfoContainer(string moduleName) {
        if (dicModuleInfo.ContainsKey(moduleName)) {
            return dicModuleInfo[moduleName].container;
        }
        return dicModuleInfo[moduleName].container;
    }
    /// <summary>
    /// 获取当前所有已经打开的模块
    /// </summary>
    /// <returns>The open module.</returns>
    public string[] GetAllOpenModuleName() {
        // Lists every instance in dicModules, including cached modules that are hidden.
        var s = new string[dicModules.Keys.Count];
        dicModules.Keys.CopyTo(s, 0);
        return s;
    }

    /// <summary>
    /// 加载模块相关资源文件的通用函数
    /// </summary>
    /// <param name="moduleNames">Module names.</param>
    /// <param name="moreUrls">More urls.</param>
    public void LoadModuleHandler(List<string> moduleNames, List<string> moreUrls = null
        , System.Action fnComplete = null, Action<float> fnLoading = null, Action fnStartLoad = null
        , System.Action<List<string>> fnLoadError = null) {
        // Splits the modules' not-yet-loaded URLs into two sets: URLs ending in bundle.unity3d go
        // to dicUrls, and all others go to dicBundle. The dictionaries drop duplicates shared
        // between modules. Non-bundle URLs, plus any moreUrls not yet loaded, load first; the
        // bundle URLs load in a second pass once that completes. fnLoading and fnStartLoad are
        // passed to each pass.
        Dictionary<string, bool> dicUrls = new Dictionary<string, bool>();
        Dictionary<string, bool> dicBundle = new Dictionary<string, bool>();

        List<string> paths = new List<string>();
        for (int i = 0; i < moduleNames.Count; i++) {
            List<string> urls = dicModuleInfo[moduleNames[i]].urlsList;
            for (int j = 0; j < urls.Count; j++) {
                if (!GameVars.loader.IsLoadedData(urls[j])) {
                    if (urls[j].EndsWith("bundle.unity3d")) {
                        dicUrls[urls[j]] = true;
                    }
                    else {
                        dicBundle[urls[j]] = true;
                    }
                }
            }
        }
        foreach (var item in dicBundle) {
            paths.Add(item.Key);
        }
        
        if (moreUrls != null && moreUrls.Count > 0) {
            for (int i = 0; i < moreUrls.Count; i++) {
                if (!GameVars.loader.IsLoadedData(moreUrls[i])) {
                    paths.Add(moreUrls[i]);
                }
            }
        }
        if (paths.Count > 0) {
            // paths still holds the first-pass URLs here. For example, with unloaded a.prefab and
            // ui/bundle.unity3d, the first Load gets [a.prefab] and the second gets [a.prefab,
            // ui/bundle.unity3d].
            GameVars.loader.Load(paths, () => {
                foreach (var item in dicUrls) {
                    paths.Add(item.Key);
                }
                if (paths.Count > 0) {
                    GameVars.loader.Load(paths, fnComplete, fnLoading, fnStartLoad, fnLoadError, 0, 0, true);
                }
                else {
                    if (fnComplete != null) {
                        fnComplete();
                    }
                }
            },fnLoading,fnStartLoad, fnLoadError, 0,0,true);

            return;
        }
        else {
            // With no non-bundle URLs to load, this loads only the bundle URLs, or completes at
            // once when everything is already loaded.
            foreach (var item in dicUrls) {
                paths.Add(item.Key);
            }
            if (paths.Count > 0) {
                GameVars.loader.Load(paths, fnComplete, fnLoading, fnStartLoad, fnLoadError, 0, 0, true);
            }
            else {
                if (fnComplete != null) {
                    fnComplete();
                }
            }
        }

        
    }

    /// <summary>
    /// 加载模块相关资源文件
    /// </summary>
    /// <param name="moduleName">Module name.</param>
    /// <param name="fn">Fn.加载完成回调</param>
    /// <param name="fnLoading">Fn loading.加载进度回调</param>
    public void LoadModule(string moduleName, Action fnComplete = null, Action<float> fnLoading = null, Action fnStartLoad = null
        , Action<List<string>> fnLoadError = null) {
        // Checks the name up front so an unknown module fails with a message naming module.xml.
        ModuleInfo info = null;
        if (!dicModuleInfo.TryGetValue(moduleName, out info)) {
            throw new Exception("模块路径不存在,检查配置module.xml," + moduleName);
        }

        List<string> list = new List<string>();
        list.Add(moduleName);
        LoadModuleHandler(list, null, fnComplete, fnLoading, fnStartLoad, fnLoadError);
       
    }
   
    /// <summary>
    /// 初始化模块,在进入游戏的时候调用
    /// </summary>
    /// <param name="list">List.</param>
    public void InitModules(List<ModuleGroup> list) {
        // Runs each group's Init in list order.
        for (int i = 0; i < list.Count; i++) {
            list[i].Init();
        }
    }

    /// <summary>
    /// Raises the count for each of the module's URLs, lower-cased so that differently cased URLs
    /// share one entry. For example, two live modules using the same atlas leave its count at 2.
    /// </summary>
    public void LockModuleAsset(string moduleName) {
        ModuleInfo info = dicModuleInfo[moduleName];
        for (int i = 0; i < info.urlsList.Count; i++) {
            int refCount = 0;
            string url = info.urlsList[i].ToLower();
            if (!dicUnUseAsset.TryGetValue(url, out refCount)) {
                refCount = 0;
            }
            dicUnUseAsset[url] = ++refCount;
        }
    }

    /// <summary>
    /// A missing entry starts from 1, so it ends at 0, and a count already at 0 goes to -1.
    /// ClearAllUnUseAssets treats any value at or below 0 as unused.
    /// </summary>
    public void FreeModuleAsset(string moduleName) {
        ModuleInfo info = dicModuleInfo[moduleName];
        for (int i = 0; i < info.urlsList.Count; i++) {
            int refCount = 0;
            string url = info.urlsList[i].ToLower();
            if (!dicUnUseAsset.TryGetValue(url, out refCount)) {
                refCount = 1;
            }
            dicUnUseAsset[url] = --refCount;
        }
    }

    public void ClearAllUnUseAssets() {
        // Keys are collected first because removing entries while enumerating the dictionary would
        // throw InvalidOperationException.
        List<string> temps = new List<string>();
        foreach (var item in dicUnUseAsset) {
            if (item.Value <= 0) {
                temps.Add(item.Key);
                AssetsManager.ClearAsset(item.Key);
            }
        }
        foreach (var item in temps) {
            dicUnUseAsset.Remove(item);
        }
    }

    /// <summary>
    /// 根据模块名称配置的类型去获取模块
    /// </summary>
    public Type GetModuleClassType(string moduleName) {
        // Lua modules ask the Lua function LuaPort_CheckModuleType for their kind: 1 maps to
        // UIWindow, 2 to Module and 3 to UITopWindow. A 0 throws, and any other value returns
        // null. Other modules resolve className with Type.GetType, which returns null when the
        // type is not found.
        ModuleInfo modIfo = dicModuleInfo[moduleName];
        Type t = null;
        if (modIfo.isLuaCode) {
            int type = LuaPort.GetLuaFun("LuaPort_CheckModuleType").Invoke<string,int>(modIfo.luaName);
            if (type == 0) {
                throw new Exception("Lua模块类型错误:" + modIfo.luaName + "\t\t需要继承自LuaModule或者LuaWindowModule,或者检查StartUpCommand.lua是否有添加该界面");
            }
            else {
                if (type == 1) {
                    t = typeof(UIWindow);
                }
                else if (type == 2) {
                    t = typeof(Module);
                }
                else if (type == 3) {
                    t = typeof(UITopWindow);
                }
            }
        }
        else {
            t = Type.GetType(modIfo.className);
        }
        return t;
    }
}
