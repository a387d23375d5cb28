/*
 * Loads a scene map in stages. LoadMap clears the previous map, or keeps it when both maps share
 * the same mapRes, and then waits for asset collection. The map config is loaded next, then its
 * dependency bundles are downloaded with progress reports, and then the Unity scene is loaded. The
 * sceneLoaded event brings control back into CoroutineLoadDone and LoadSceneDone, which release
 * dependency data and call EnterScene. ClearMap raises the static loadBreak flag so that callbacks
 * from a load already in flight stop early.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using ConfigData;
using com.tornevex.proto;

public class MapSceneBase : Module
{
    /// <summary>
    /// Set true by ClearMap and back to false by LoadMapNextStep and CoroutineLoadDone. Every
    /// asynchronous callback checks it, so a stale load cannot finish into a map that has since
    /// been cleared.
    /// </summary>
    public static bool loadBreak;

    protected override void Awake()
    {
        base.Awake();
        SceneManager.sceneLoaded += SceneManager_sceneLoaded;
    }

    protected override void OnDestroy()
    {
        SceneManager.sceneLoaded -= SceneManager_sceneLoaded;
        base.OnDestroy();
    }

    void SceneManager_sceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (loadBreak)
            return;

        // The placeholder scene that ClearMap loads is filtered by name. This is needed because
        // LoadMapNextStep may already have reset loadBreak when that scene's load event arrives.
        if (scene.name == "Empty")
            return;

        StartCoroutine(CoroutineLoadDone());
    }

    /// <summary>
    /// 场景加载回调
    /// </summary>
    public System.Collections.IEnumerator CoroutineLoadDone()
    {
        // Clears any break left from an earlier clear. After the second frame's wait, loadBreak is
        // checked again because ClearMap may have run in between.
        loadBreak = false;
        ResetTrueShader();
        // 延迟一帧再初始化UI数据，否则UIRoot不会执行Awake()函数
        yield return null;
        if (mapId >= 1000000)
        {
            GameQualityManager.InitManager();
        }
    
        yield return null;
        if (loadBreak)
            yield break;

        LoadSceneDone();
    }
    
    /// <summary>
    /// Set from Time.realtimeSinceStartup at the end of each LoadSceneDone.
    /// </summary>
    public static float Scene_Loaded_Time = 0;

    /// <summary>
    /// Post-process volumes are always cleared. The rest is skipped when no map is loaded yet, or
    /// when LoadMap found that the next map shares resources; in that case the scene and its data
    /// stay in memory. Otherwise the config, map file, dependency and minimap data are released,
    /// cached effects and the Effect and AvatarRes asset paths are dropped, and the placeholder
    /// scene is loaded.
    /// </summary>
    public virtual void ClearMap()
    {
        PostProcessVolumeManager.ins.Clear();
        if (mapName == null || isNeedClear == false)
            return;

        for (int i = 0; i < dependUrls.Count; i++)
        {
            GameVars.loader.DisposeData(dependUrls[i]);
        }

        GameVars.loader.DisposeData(UrlManager.GetMapConfig(mapName));
        GameVars.loader.DisposeData(UrlManager.GetMapFile(mapName));
        if (miniMapUrl != null)
        {
            GameVars.loader.DisposeData(miniMapUrl);
        }
        miniMapUrl = null;
        mapName = null;
        dependUrls.Clear();

        EffectManager.ins.ClearAllCacheEffect();
        ClearFreeAsset();
        SceneManager.LoadScene("Empty");
        // Raised after the placeholder load is requested, so LoadConfigComplete, LoadMapComplete
        // and CoroutineLoadDone for the old map all stop.
        loadBreak = true;
    }

    private List<string> clearFreeAssetUrls = new List<string>();
    private void ClearFreeAsset()
    {
        clearFreeAssetUrls.Clear();
        clearFreeAssetUrls.Add("Effect");
        clearFreeAssetUrls.Add("AvatarRes");
        AssetsManager.ClearAssetsByPath(clearFreeAssetUrls);
        clearFreeAssetUrls.Clear();
    }

    private string mapName = null;
    public int mapId = 0;
    public int mapLine = 0;
    private DB_MapConfig mapConfig;
    private string miniMapUrl = null;
    //当前地图的mapInfo
    public MapItemData mapInfo = null;
    //离开前地图的mapInfo
    protected MapItemData oldMapInfo = null;
    //是否已经注销
    protected bool isDestroy = false;
    private List<string> dependUrls = new List<string>();

    protected bool isDelayEnterScene = false;
    protected bool isWaitWriteLocalFile = false;
    protected bool isRealLoaded = true;
    /// <summary>
    /// Read by ClearMap. LoadMap sets it before every ClearMap call, choosing between a full clear
    /// and keeping the current scene.
    /// </summary>
    bool isNeedClear = true;
    /// <summary>
    /// When the current and new map configs name the same mapRes, only mapId changes. ClearMap
    /// returns early, unused assets are collected, and ClearUnUseDone finishes with
    /// LoadSceneDone(false) without loading any scene. Otherwise the old map is fully cleared, and
    /// outside editor mode a Lua GC check and an asset collection run before ClearDone continues
    /// with LoadMapNextStep. _isBusy stays true until LoadSceneDone.
    /// </summary>
    public void LoadMap(int mapId)
    {
        //清掉也许是进入下个地图的时候
        GameScene.instance._isBusy = true;
        //逻辑：mapRes相同的两张地图，不清地图数据
        //例如：不锁线切换黑水城内/郊外：这两者之间切换不清地图数据，直接切换MapId。
        if (this.mapId > 0)
        {
            MapItemData mapItemCfg = MapConfigUtil.GetMapItemCfg(mapId);
            MapItemData curMapItemCfg = MapConfigUtil.GetMapItemCfg(this.mapId);

            if (mapItemCfg.mapRes == curMapItemCfg.mapRes)
            {
                isNeedClear = false;

                ClearMap();
                this.mapId = mapId;
                StartMapChange();
                EffectManager.ins.ClearAllCacheEffect();
                ModuleManager.instance.ClearAllUnUseAssets();
                AssetsManager.fnCollectComplete -= ClearDone;
                AssetsManager.fnCollectComplete -= ClearUnUseDone;
                // Removing both handlers before adding one leaves exactly one subscribed. Each
                // handler also removes itself when it runs.
                AssetsManager.fnCollectComplete += ClearUnUseDone;
                AssetsManager.Collect();
                return;
            }
        }
        
        isNeedClear = true;

        ClearMap();
        this.mapId = mapId;
        if (MainCityModule.isEditorMode == false)
        {
            if (LuaMain.instance != null) LuaMain.instance.FullGCCheck();
            ModuleManager.instance.ClearAllUnUseAssets();
            AssetsManager.fnCollectComplete -= ClearDone;
            AssetsManager.fnCollectComplete -= ClearUnUseDone;
            AssetsManager.fnCollectComplete += ClearDone;
            AssetsManager.Collect();
        }
        else
        {
            ClearDone();
        }
    }

    void ClearUnUseDone()
    { 
        AssetsManager.fnCollectComplete -= ClearUnUseDone;
        
        LoadSceneDone (false);
    }

    void ClearDone()
    {
        AssetsManager.fnCollectComplete -= ClearDone;
        LoadMapNextStep();
    }
    /// <summary>
    /// Records the leaving map's info and asks Lua for the scene name of the map id. The first
    /// batch loads the map config, the minimap if there is one, the common bundles the first time
    /// any map loads, and the job's skill bundles when flagged. LoadConfigComplete continues from
    /// there. An unknown map id throws before anything is loaded.
    /// </summary>
    public void LoadMapNextStep()
    {
        loadBreak = false;
        oldMapInfo = this.mapInfo;
        mapInfo = MapConfigUtil.GetMapItemCfg(mapId);
        if (mapInfo == null)
        {
            throw new System.Exception("Map表数据不存在\tid:" + mapId);
        }
        mapName = LuaPort.GetPoolLuaFun("LuaPort_GetLoadMapName").Invoke<int, string>(mapInfo.id);
        List<string> loadList = new List<string>();
        loadList.Add(UrlManager.GetMapConfig(mapName));
        miniMapUrl = null;
        if (!string.IsNullOrEmpty(mapInfo.miniMapRes))
        {
            miniMapUrl = UrlManager.GetMiniMapUrl(mapInfo.miniMapRes);
        }
        if (miniMapUrl != null)
        {
            loadList.Add(miniMapUrl);
        }
        
        // 预加载通用Bundle
        if (!MainCityModule.isEditorMode)
        {
            if (PreLoadBundle.hasLoadCommon == false)
            {
                loadList.AddRange(PreLoadBundle.GetCommonLoadList());
                PreLoadBundle.hasLoadCommon = true;
            }

            if (GameDataManager.Inst.playerSkillData.needPreLoadSkill)
            {
                loadList.AddRange(PreLoadBundle.GetProLoadList(GameDataManager.Inst.playerBaseData.jobId));
                GameDataManager.Inst.playerSkillData.needPreLoadSkill = false;
            }
        }

        GameVars.loader.Load(loadList, LoadConfigComplete, null, null, LoadErrorFun);
        StartMapChange();
    }

    void StartMapChange()
    {
        AppFacade.instance.SendNotification("SCENE_ENTERMAP_START", mapId);
        LuaFacade.SendNotification("SCENE_ENTERMAP_START", mapId);
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SCENE_ENTERMAP_START", mapId);
    }
    /// <summary>
    /// Switches mapId and map info and announces the change on the same three channels as
    /// StartMapChange. It loads nothing and leaves the current scene and loadBreak untouched.
    /// </summary>
    public void EnterMirrorMap(int mapId)
    {
        this.mapId = mapId;
        oldMapInfo = this.mapInfo;
        mapInfo = MapConfigUtil.GetMapItemCfg(mapId);
        AppFacade.instance.SendNotification("SCENE_ENTERMAP_START", mapId);
        LuaFacade.SendNotification("SCENE_ENTERMAP_START", mapId);
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SCENE_ENTERMAP_START", mapId);
    }

    /// <summary>
    /// dependUrls is rebuilt with every dependency file first and the map file last, and
    /// LoadSceneDone relies on that last position. totalDownLoadSize sums the sizes of listed files
    /// whose local version differs. For example, two files of 1000 and 500 where only the second is
    /// stale give 500.
    /// </summary>
    private void LoadConfigComplete()
    {
        if (loadBreak)
            return;

        byte[] bytes = GameVars.loader.GetData_Obj(UrlManager.GetMapConfig(mapName)) as byte[];
        System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
        mapConfig = ProtoBuf.Serializer.Deserialize(typeof(DB_MapConfig), ms) as DB_MapConfig;
        ms.Dispose();
        GameVars.loader.DisposeData(UrlManager.GetMapConfig(mapName));

        dependUrls.Clear();
        for (int i = 0; i < mapConfig.depend_list.Count; i++)
        {
            dependUrls.Add(UrlManager.GetMapDependFile(mapConfig.depend_list[i]));
        }
        dependUrls.Add(UrlManager.GetMapFile(mapName));

        oldP = 0;
        totalDownLoadSize = 0;
       ResouceVersion resVer = GameVars.updateAssetHelp.currResourceVersion;
        if (resVer != null)
        {
            for (int i = 0; i < dependUrls.Count; i++)
            {
                Debug.Log("当前加载地图："+dependUrls[i]);
                for (int j = 0; j < resVer.versionFiles.Count; j++)
                {
                    FileVersion fileVer = resVer.versionFiles[j];
                    if (fileVer.fileName == dependUrls[i])
                    {
                        Debug.Log("当前加载地图version："+fileVer.localVersion + "：" +fileVer.version);
                       if(fileVer.localVersion != fileVer.version)
                        {
                            totalDownLoadSize += fileVer.size;
                        }
                    }
                }
            }
            
         
        }

       
        GameVars.loader.Load(dependUrls, LoadMapComplete, HandlerLoading);
    }
    private float oldP = 0;
    long totalDownLoadSize = 0;
    private void LoadErrorFun(List<string> errorInfo)
    {
        LoadingTipData data = new LoadingTipData();
        data.label = LuaConfigHelp.GetMsgTip("MSG_TIP_MAP_LOADING_ERROR_TIP_LABEL");
        AppFacade.instance.SendNotification("OPEN_LOADING_TIP_PANEL", data);
    }
    /// <summary>
    /// Reports the highest progress seen so far, so a callback of 0.6 followed by 0.5 still reports
    /// 0.6. The facade receives the download size only when something must be downloaded, while Lua
    /// always receives both values.
    /// </summary>
    private void HandlerLoading(float p)
    {
        oldP = Mathf.Max(oldP, p);
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", oldP);
        if (totalDownLoadSize>0)
        {
            AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_DOWNLOAD", totalDownLoadSize);
        }

        float[] args = new float[2];
        args[0] = oldP;
        args[1] = totalDownLoadSize;
        LuaFacade.SendNotification("LOADING_UPDATE_SCENE_DOWNLOAD_TOLUA", args);
        Debug.Log("当前加载地图进度：" + oldP + " totalSize:" + totalDownLoadSize);
    }
    private void LoadMapComplete()
    {
        if (loadBreak)
            return;

        // Scene loading here is synchronous, and completion returns through
        // SceneManager_sceneLoaded.
        LoadScene(mapName);
    }

    /// <summary>
    /// Hook for subclasses. LoadSceneDone calls it after clearing _isBusy and before hiding the
    /// loading UI.
    /// </summary>
    protected virtual void EnterScene()
    {

    }
    /// <summary>
    /// Drops the map file from the end of dependUrls and releases the remaining dependency data;
    /// ClearMap releases the map file later. realLoaded is false on the same-resource path, where
    /// no scene was loaded.
    /// </summary>
    protected void LoadSceneDone(bool realLoaded = true)
    {
        isRealLoaded = realLoaded;
        if (dependUrls.Count > 0)
        {
            dependUrls.RemoveAt(dependUrls.Count - 1);
        }

        for (int i = 0; i < dependUrls.Count; i++)
        {
            GameVars.loader.DisposeData(dependUrls[i]);
        }
        PostProcessVolumeManager.ins.CreateVolume(mapName);
        GameScene.instance._isBusy = false;
        EnterScene();
        AppFacade.instance.SendNotification("HIDE_LOADING_UI");
        Scene_Loaded_Time = Time.realtimeSinceStartup;
        EffectManager.ins.PlayerMapEffect (mapId);
    }

    /// <summary>
    /// One-shot handler: it unsubscribes before finishing, so later write completions do not enter
    /// the scene again.
    /// </summary>
    public void WriteAllDone()
    {
        LocalFileSave.instance.onAllWriteDone -= WriteAllDone;
        LoadSceneDone();
    }

    private void LoadScene(string mapName)
    {
        //用异步反而慢了25秒多，改为直接载入
        SceneManager.LoadScene(mapName);
    }

    private IEnumerator LoadSceneCoroutine(string mapName)
    {
        loadBreak = false;
        if (this.mapId >= 1000000)
        {
            GameQualityManager.InitManager();
        }
        AsyncOperation async = SceneManager.LoadSceneAsync(mapName);
        yield return async;
        SceneManager.LoadScene(mapName);
        ResetTrueShader();

        yield return null;

        if (loadBreak)
            yield break;
        
        //场景加载完成，开始加载资源
        LoadSceneDone();
    }

    private void ResetTrueShader()
    {
    }
}
