/*
 * Drives the main asset load once this component starts. Load lists script, font, UI, shader,
 * config and loading-texture assets, drops those GamePreStartLoader already holds under an
 * unchanged md5 name, discards stale copies of changed ones and passes the rest to
 * GameVars.loader. Whether the load succeeds or reports errors, OnComplete adds a LuaMain
 * component. When Lua signals that init is done, InitCoroutine readies shaders and configuration,
 * moving progress to 0.7 and then 0.74, calls fnComplete and destroys this component. fnComplete
 * must therefore be set before that point, and it is called only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LoadUtil;
using PluginsBridge;
using UnityEngine;


/// <summary>
/// 游戏开始主包加载器
/// </summary>
public class GameStartLoader : MonoBehaviour
{
    /// <summary>
    /// Called once at the end of InitCoroutine and then cleared, so it must be non-null by then.
    /// </summary>
    public Action fnComplete;
    /// <summary>
    /// Snapshot of start-up flags and pre-loaded dictionary sizes, added to log lines so that each
    /// failure shows the state it ran in.
    /// </summary>
    string BuildLoadContext()
    {
        var bridgeControl = BridgeControl.Instance;
        return "isUseSdkLogin=" + GameVars.isUseSdkLogin
         + " isHotUpdate=" + GameVars.isHotUpdate
         + " bridgeControlNull=" + (bridgeControl == null)
         + " loaderNull=" + (GameVars.loader == null)
         + " preMd5Count=" + GamePreStartLoader.md5NameDic.Count
         + " preBundleCount=" + GamePreStartLoader.bundleDic.Count;
    }

    /// <summary>
    /// Formats a list as [a, b, c] for logging; a null list gives null and an empty list gives [].
    /// </summary>
    string DumpList(List<string> list)
    {
        if (list == null)
        {
            return "null";
        }

        var sb = new System.Text.StringBuilder();
        sb.Append("[");
        for (var i = 0; i < list.Count; i++)
        {
            if (i > 0)
            {
                sb.Append(", ");
            }
            sb.Append(list[i]);
        }
        sb.Append("]");
        return sb.ToString();
    }

    // Use this for initialization
    void Start()
    {
        Debug.Log("[GSL] Start " + BuildLoadContext());
        Load();
    }

    /// <summary>
    /// Builds the load list, filters it against the pre-loaded bundles, then starts a single loader
    /// call. stage holds the last step reached, so the catch can report where an exception came
    /// from before rethrowing it.
    /// </summary>
    void Load()
    {
        var stage = "enter";
        try
        {
            stage = "debug-step-start";
            DebugTimeStep.AddStep("river GameStartLoader.Load");
            Debug.Log("[GSL] Load enter " + BuildLoadContext());
            stage = "print-dot-start-update-main-asset";
            PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_MAIN_ASSET);
            // The channel picks the loading texture; for example, channel gm gives
            // Texture/Loading/gm_loading_1.unity3d.
            var channel = "gm";

            stage = "resolve-channel";
            if (GameVars.isUseSdkLogin)
            {
                var bridgeControl = BridgeControl.Instance;
                Debug.Log("[GSL] ResolveChannel bridgeControlNull=" + (bridgeControl == null));
                var bridge = bridgeControl != null ? bridgeControl.bridge : null;
                Debug.Log("[GSL] ResolveChannel bridgeNull=" + (bridge == null)
                 + " bridgeType=" + (bridge == null ? "null" : bridge.GetType().Name));
                if (bridge != null)
                {
                    channel = bridge.getMainChannel();
                }
                Debug.Log("[GSL] ResolveChannel mainChannel=" + channel);
            }

            List<string> list = new List<string>();
            list.Add("Lua.txt");
            list.Add("UI/Font.unity3d");
            list.Add("UI/Common.unity3d");
            list.Add("Shader/S_Common.unity3d");
            list.Add("StoryAni/StoryAni.unity3d");
            list.Add("MapPost/PostProcessVolume.unity3d");

            list.Add("UI/ModuleUI/LoadingUI.bundle.unity3d");
            list.Add("UI/ModuleUI/SceneUI.bundle.unity3d");
            list.Add("UI/ModuleUI/RoleSelectUI_Image.unity3d");
            list.Add("UI/ModuleUI/RoleSelectUI_Raw.unity3d");

            list.Add("localGameConfig.txt");
            var loading_1_name = channel + "_loading_1";
            var loading_1 =
             string.Format("Texture/Loading/{0}.unity3d", loading_1_name);
            // The alternate name wins only when GetMd5Name maps its url to something other than
            // the url itself, which is the same choice GamePreStartLoader makes, so the keys
            // match.
            string mapLoadingTextureName = MajiaPackage.GetMajiaLoadingTextureName();
            if (!string.IsNullOrEmpty(mapLoadingTextureName))
            {
                Debug.Log("[GSL] NonGmChannel subTextureName=" + mapLoadingTextureName);
                var mapLoading =
                    string.Format("Texture/Loading/{0}.unity3d", mapLoadingTextureName);
                if (AssetVersion.instance.GetMd5Name(mapLoading) != mapLoading)
                {
                    loading_1_name = mapLoadingTextureName;
                    loading_1 = mapLoading;
                }
            }
            Debug.Log("[GSL] NonGmChannel extraLoadingUrl=" + loading_1);
            list.Add(loading_1);
            var gmLoading =
                    string.Format("Texture/Loading/{0}.unity3d", "gm_loading_1");
            // The gm texture is also listed because GamePreStartLoader may have fallen back to it;
            // the check keeps it from being added twice when loading_1 is already the gm texture.
            if (loading_1 != gmLoading)
            {
                Debug.Log("[GSL] NonGmChannel extraLoadingUrl2=" + gmLoading);
                list.Add(gmLoading);
            }
            string configUrl =
     ConfigManager.
     GetLoadConfig();
            // A null config url from ConfigManager adds nothing to the list.
            if (configUrl != null)
            {
                list.Add(configUrl);
            }

            Debug.Log("[GSL] Load list-ready count=" + list.Count + " items=" + DumpList(list));
            // Walking from the end lets entries be removed inside the loop, because removing the
            // item at index i shifts only items already checked. The paths are distinct, so Remove
            // deletes the entry at i.
            for (int i = list.Count - 1; i >= 0; --i)
            {
                var item = list[i];
                stage = "inspect-item:" + item;
                // newMd5 is the name AssetVersion maps the path to now; oldMd5 is the name
                // recorded when GamePreStartLoader loaded it, if it did.
                var newMd5 = AssetVersion.instance.GetMd5Name(item);
                string oldMd5;
                var hasOldMd5 = GamePreStartLoader.md5NameDic.TryGetValue(item, out oldMd5);
                var hasBundle = GamePreStartLoader.bundleDic.ContainsKey(item);
                var oldBundle = hasBundle ? GamePreStartLoader.bundleDic[item] : null;
                Debug.Log("[GSL] Inspect item=" + item
                 + " newMd5=" + newMd5
                 + " hasOldMd5=" + hasOldMd5
                 + " oldMd5=" + (hasOldMd5 ? oldMd5 : "null")
                 + " hasBundle=" + hasBundle
                 + " bundleNull=" + (oldBundle == null));

                //热更的资产 已经在开启游戏时加载 所以这里不加载 isHotUpdate这里默认为false
                if (GameVars.isHotUpdate && string.Equals(newMd5, item))
                {
                    // In hot-update mode, an item whose md5 name equals its own path is dropped
                    // from the load.
                    Debug.Log("[GSL] RemoveBecauseHotUpdate item=" + item + " newMd5EqualsItem=true");
                    list.Remove(item);
                    continue;
                }
                //如果是热更的资源可以直接加载 藏网的和证書不用重新加载了
                if (hasOldMd5)
                {
                    //之前是热更新 然后卸载 然后后面重新加载

                    if (!string.Equals(oldMd5, newMd5))
                    {
                        // The md5 name changed, so the pre-loaded copy is stale. For example,
                        // UI/Font.unity3d recorded as name A but now mapped to B is unloaded, and
                        // its data-cache entry is removed so the loader fetches B instead of
                        // returning the old entry.
                        stage = "unload-old-bundle:" + item;
                        Debug.Log("[GSL] UnloadOldBundle item=" + item
                         + " oldMd5=" + oldMd5
                         + " newMd5=" + newMd5
                         + " hasBundle=" + hasBundle
                         + " bundleNull=" + (oldBundle == null));
                        // Unload(false) drops the old bundle but leaves objects already loaded
                        // from it in place.
                        if (hasBundle && GamePreStartLoader.bundleDic[item] != null)
                            GamePreStartLoader.bundleDic[item].Unload(false);

                        stage = "cleanup-old-cache:" + item;
                        Debug.Log("[GSL] CleanupOldCache before loader access item=" + item
                         + " loaderNull=" + (GameVars.loader == null));
                        var dataCache = GameVars.loader.GetDataCache();
                        Debug.Log("[GSL] CleanupOldCache dataCacheNull=" + (dataCache == null));
                        var url = GameVars.loader.ConvertUrl(item);
                        Debug.Log("[GSL] CleanupOldCache url=" + url);
                        object cachedData;
                        if (dataCache.TryGetValue(url, out cachedData))
                        {
                            Debug.Log("[GSL] CleanupOldCache foundData item=" + item
                             + " dataType=" + (cachedData == null ? "null" : cachedData.GetType().FullName));
                            // An AssetReference is switched to wait for GC before removal; any
                            // other cached type is simply removed.
                            if (cachedData is AssetReference)
                            {
                                (cachedData as AssetReference).SwitchWaitGC(true);
                                Debug.Log("[GSL] CleanupOldCache switchWaitGC item=" + item);
                            }
                        }
                        else
                        {
                            Debug.Log("[GSL] CleanupOldCache noData item=" + item);
                        }
                        dataCache.Remove(url); //为了配置表重新加载然后
                        Debug.Log("[GSL] CleanupOldCache removed url=" + url);
                    }
                    else if (string.Equals(oldMd5, newMd5))
                    {
                        // An unchanged md5 name means the pre-loaded bundle and its data-cache
                        // entry still hold, so the item is not loaded again. Items that were never
                        // pre-loaded have no old name and always stay in the list.
                        Debug.Log("[GSL] RemoveBecauseMd5Same item=" + item);
                        list.Remove(item);
                        continue;
                    }
                }
            }

            stage = "before-loader-load";
            Debug.Log("[GSL] BeforeLoaderLoad count=" + list.Count
             + " loaderNull=" + (GameVars.loader == null)
             + " items=" + DumpList(list));
            // The loader reports progress to OnLoading and finishes through OnComplete or
            // OnLoadError.
            GameVars.loader.Load(list, OnComplete, OnLoading, null, OnLoadError);
        }
        catch (Exception ex)
        {
            Debug.LogError("[GSL-FATAL] stage=" + stage + " " + BuildLoadContext() + "\n" + ex);
            throw;
        }
    }

    /// <summary>
    /// Errors are logged and marked, then start-up continues through OnComplete as if loading had
    /// finished, so Lua and configuration still start even when some assets are missing.
    /// </summary>
    void OnLoadError(List<string> url)
    {
        Debug.LogError("[GSL] OnLoadError urls=" + DumpList(url));
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_MAIN_ASSET_ERROR);
        OnComplete();
    }

    /// <summary>
    /// Main asset loading fills the first 30% of the scene progress bar; for example, p = 0.5 sends
    /// 0.15.
    /// </summary>
    void OnLoading(float p)
    {
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", p * 0.3f);
    }

    void OnComplete()
    {
        Debug.Log("[GSL] OnComplete begin " + BuildLoadContext());
        DebugTimeStep.AddStep("river GameStartLoader.Load End");
        // Lua starts first, and the channel resolved after it is only logged.
        StartLoadLua();
        var channel = "gm";
        if (GameVars.isUseSdkLogin)
        {
            var bridgeControl = BridgeControl.Instance;
            Debug.Log("[GSL] OnComplete ResolveChannel bridgeControlNull="
             + (bridgeControl == null));
            var bridge = bridgeControl != null ? bridgeControl.bridge : null;
            Debug.Log("[GSL] OnComplete ResolveChannel bridgeNull=" + (bridge == null)
             + " bridgeType=" + (bridge == null ? "null" : bridge.GetType().Name));
            if (bridge != null)
            {
                channel = bridge.getMainChannel();
            }
            Debug.Log("[GSL] OnComplete ResolveChannel mainChannel=" + channel);
        }
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_MAIN_ASSET_END);
        Debug.Log("[GSL] OnComplete end channel=" + channel);
    }

    void AllDone()
    {
        StartCoroutine(InitCoroutine());
    }

    /// <summary>
    /// Runs after Lua init. Shaders are readied before configuration, and the progress bar moves to
    /// 0.7 and then to 0.74 once the config coroutine finishes.
    /// </summary>
    IEnumerator InitCoroutine()
    {
        DebugTimeStep.AddStep("river GameStartLoader LuaMain.Start End");
        ShaderManager.instance.ReadyShaders();
        DebugTimeStep.AddStep("river GameStartLoader ShaderManager ReadyShaders");
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.7f);
        yield return ConfigManager.ReadyConfigCoroutine();
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig");
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.74f);

        // fnComplete is cleared before the component destroys itself, so it cannot run a second
        // time.
        fnComplete();
        fnComplete = null;
        Destroy(this);
    }

    /// <summary>
    /// LuaMain is added to this object and calls fnInitDone when ready, which leads through
    /// OnCompleteLua and AllDone into InitCoroutine.
    /// </summary>
    void StartLoadLua()
    {
        var lm = gameObject.AddComponent<LuaMain>();
        lm.fnInitDone = OnCompleteLua;
    }

    void OnCompleteLua()
    {
        AllDone();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
