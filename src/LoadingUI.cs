/*
 * Drives the loading screen from the resource check through to the login scene. Awake binds the
 * NGUI widgets and gives the shared update helper a reference to this screen. enterUpdateAsset
 * then starts a coroutine that either skips hot update or reads the helper's remote state and,
 * depending on it, shows an error tip, a force-update tip or a download prompt, or carries on.
 * onUpdateComplete compares each launcher-tracked file's MD5 name with the server's: any mismatch
 * leads to a quit prompt, otherwise the login scene loads. IsShowProgress decides what is visible
 * and sets showTip, which Update reads to rotate Lua tips every four seconds.
 */
using com.tornevex.proto;
using LuaInterface;
using System;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Luncher;

public class LoadingUI : MonoBehaviour
{
    /// <summary>
    /// Selects the widgets changeState shows. LoadScene shows only the bar, ExtraRes adds the state
    /// text, Update adds both the speed label and the state text, and UpdateComplete hides the bar
    /// but keeps the state text.
    /// </summary>
    public enum PanelState
    {
        LoadScene,
        ExtraRes,
        Update,
        UpdateComplete
    }

    private UIProgressBar progress;
    private UILabel progressLabel;
    private UILabel downLoadSpeed;
    private UILabel stateDec;

    private UpdateAssetHelp updateAssetHelp;

    private UITexture normalBg;
    public Texture[] randomTextures;
    public Texture[] randomAuditTextures;
    public UIEffectWidget effectWidget;

    UILabel tipLabel;
    Transform tipNode;
    /// <summary>
    /// Static so they can be assigned before this screen exists and outlive its destruction.
    /// setEnterGameLoadingTexture and setChangeSceneLoadingTexture read them.
    /// </summary>
    public static Texture loadingTexture1;
    public static Texture loadingTexture2;
    public static string loginVideoURL = null;
    public static Font _osDefaultFont;
    /// <summary>
    /// initObj must run first because everything below dereferences the widgets it looks up.
    /// updateAssetHelp must also be set before IsShowProgress, which asks it whether this is a test
    /// server.
    /// </summary>
    void Awake()
    {
        initObj();
        updateAssetHelp = GameVars.updateAssetHelp;
        updateAssetHelp.loadingUI = this;
        IsShowProgress(false);
        progress.value = 0;
        progressLabel.text = "";
        UITools.ResetTrueShader(gameObject);

        PrintDotManager.ins.PrintDot(EnumPrintDotType.SHOW_LOADING_WINDOW);
        Hashtable hash = PrintDotGALMERIO.GetReportData();
        hash.Add("custom_event_name", "showLoadingWindow");
        PrintDotManager.ins.PrintXCAction(EnumPrintDotActionType.CUSTOM_GAME_EVENT, hash);
    }

    protected void OnEnable()
    {
        // Runs on every enable as well as from initObj. Labels left without a TrueType font get
        // the OS fallback whichever of the two runs first.
        ChangeFont();
    }

    /// <summary>
    /// Lazily builds a 16-point dynamic font from the first installed OS font name and caches it in
    /// the static field, so every instance reuses one font. If the OS reports no font names,
    /// indexing names[0] throws.
    /// </summary>
    public static Font osDefaultFont
    {
        get
        {
            if (_osDefaultFont == null)
            {
                UnityEngine.Debug.Log("defaultFonts");
                var names = Font.GetOSInstalledFontNames();
                for (int i = 0; i < names.Length; i++)
                {
                    if ("Noto Sans Coptic" == names[i])
                    {
                        _osDefaultFont = Font.CreateDynamicFontFromOSFont(names[0], 16);
                        break;
                    }
                }
                if (_osDefaultFont == null)
                {
                    _osDefaultFont = Font.CreateDynamicFontFromOSFont(names[0], 16);
                }
            }
            return _osDefaultFont;
        }
    }
    /// <summary>
    /// Fills only labels that have no trueTypeFont, so fonts that are already assigned are left
    /// alone.
    /// </summary>
    void ChangeFont()
    {
        if (progressLabel != null && progressLabel.trueTypeFont == null)
        {
            progressLabel.trueTypeFont = osDefaultFont;
        }
        if (downLoadSpeed != null && downLoadSpeed.trueTypeFont == null)
        {
            downLoadSpeed.trueTypeFont = osDefaultFont;
        }
        if (stateDec != null && stateDec.trueTypeFont == null)
        {
            stateDec.trueTypeFont = osDefaultFont;
        }
    }
    #region 主入口程序

    /// <summary>
    /// Sets the background, reports progress 0 through the facade and starts the update check
    /// coroutine.
    /// </summary>
    public void enterUpdateAsset()
    {
        // 设置进入游戏图片
        setEnterGameLoadingTexture();
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.0f);
        StartCoroutine(CheckUpdateAsset());
    }
    /// <summary>
    /// Static flag set to true by the map loader's completion callback in OnLoadMap and polled
    /// through LoadMapDone by its WaitUntil.
    /// </summary>
    private static bool isLoadMapDone = false;
    #region 检查更新资源
    static bool LoadMapDone()
    {
        return isLoadMapDone;
    }
    /// <summary>
    /// Sends the reporting events and yields briefly before hiding the launcher mask. With hot
    /// update off it goes straight to onUpdateComplete; otherwise checkUpdate runs inside this
    /// coroutine.
    /// </summary>
    IEnumerator CheckUpdateAsset()
    {
        PrintDotManager.ins.PrintDot(EnumPrintDotType.CHECK_UPDATE_ASSETS);
        Hashtable loadHash = PrintDotGALMERIO.GetReportData();
        loadHash.Add("custom_event_name", "load_resource");
        PrintDotManager.ins.PrintEYouAction(EnumPrintDotActionType.CUSTOM_GAME_EVENT, loadHash);
        Hashtable cdnHash = PrintDotGALMERIO.GetReportData();
        cdnHash.Add("custom_event_name", "checkUpdateCdn");
        PrintDotManager.ins.PrintXCAction(EnumPrintDotActionType.CUSTOM_GAME_EVENT, cdnHash);
        yield return new WaitForSeconds(0.01f);
        LMainApp.Instatce.HideMask();

        if (!GameVars.isHotUpdate)
        {
            onUpdateComplete();
        }
        else
        {
            yield return checkUpdate();
        }
    }

    /// <summary>
    /// Loads the local version data and then finishes as if an update had completed.
    /// </summary>
    IEnumerator LoaderLocal()
    {
        yield return StartCoroutine(updateAssetHelp.InitLocalVersionData());
        onUpdateComplete();
    }

    /// <summary>
    /// Waits for initRes to fill resRemoteState, then branches on it. Error and force-update only
    /// open a tip panel, so the flow stops there until that panel acts.
    /// </summary>
    IEnumerator checkUpdate()
    {
        yield return StartCoroutine(updateAssetHelp.initRes());
        if (updateAssetHelp.resRemoteState == UpdateAssetState.ERROR_DOWNLOAD)
        {
            LoadingTipData data = new LoadingTipData();
            data.label = LocalGameConfig.GetValue("loadingErrorDownload");
            AppFacade.instance.SendNotification("OPEN_LOADING_TIP_PANEL", data);
        }
        else if (updateAssetHelp.resRemoteState == UpdateAssetState.FORCE_UPDATE)
        {
            LoadingTipData data = new LoadingTipData();
            data.label = LocalGameConfig.GetValue("loadingForceUpdate");
            data.tipType = LoadingTipType.FORCE_UPDATE;
            AppFacade.instance.SendNotification("OPEN_LOADING_TIP_PANEL", data);

        }
        else if (updateAssetHelp.resRemoteState == UpdateAssetState.NO_NEED_UPDATE)
        {
            onUpdateComplete();
        }
        else if (updateAssetHelp.resRemoteState == UpdateAssetState.DOWNLOADING)
        {
            // Returns the byte count still to download; zero means every file is current.
            long needDownSize = updateAssetHelp.checkUpdate();
            if (needDownSize != 0)
            {
                // Starts downloading without asking on a minimum package or on a local-area
                // network; otherwise it shows a two-button tip whose OK runs startUpdateAsset.
                if (GameVars.isMinPackage || UnityEngine.Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
                {
                    startUpdateAsset();
                }
                else
                {
                    LoadingTipData data = new LoadingTipData();
                    data.tipType = LoadingTipType.DOUBLE_BTN;
                    data.okFun = startUpdateAsset;
                    if (GameVars.isMinPackage)
                    {
                        data.label = "需要下载[ffffff][" + updateAssetSize(needDownSize) + "][-]资源，是否确认下载";
                    }
                    else
                    {
                        data.label = string.Format(LocalGameConfig.GetValue("loadingNeedUpdate"), updateAssetSize(needDownSize));
                    }
                    AppFacade.instance.SendNotification("OPEN_LOADING_TIP_PANEL", data);
                }
                UnityEngine.Debug.Log("needUpdate : true");
                UnityEngine.Debug.Log("needUpdate Size : " + needDownSize);
            }
            else
            {
                UnityEngine.Debug.Log("needUpdate : false");
                onUpdateComplete();
            }
        }
    }

    /// <summary>
    /// Formats a byte count. For example, 1536 bytes becomes 1.5 KB and shows as "1.50KB", while
    /// 3,145,728 bytes is 3072 KB, which is at least 1024, so it shows as "3.00M".
    /// </summary>
    string updateAssetSize(long updateSize)
    {
        string str = "KB";
        float size = updateSize / 1024.0f;
        if (size >= 1024)
        {
            size = size / 1024;
            str = "M";
        }
        return string.Format("{0}{1}", size.ToString("0.00"), str);
    }

    /// <summary>
    /// Used directly and as the prompt's OK callback. It sets the status text, then hands the
    /// download to the helper.
    /// </summary>
    void startUpdateAsset()
    {
        stateDec.text = LocalGameConfig.GetValue("loadingUpdateRes");
        updateAssetHelp.startUpdateAsset();
    }
    #endregion
    #region 界面状态切换
    /// <summary>
    /// Activates the screen object before switching to LoadScene, so a hidden loading screen can be
    /// reused for scene changes.
    /// </summary>
    public void ShowForLoadingScene()
    {
        IsShowProgress(true);
        changeViewState(true);
        changeState(PanelState.LoadScene);
    }
    /// <summary>
    /// IsShowProgress runs first and sets all three widgets together; the two lines after it then
    /// override the speed label and the state text for this state.
    /// </summary>
    public void changeState(PanelState state)
    {
        IsShowProgress(state == PanelState.LoadScene || state == PanelState.Update || state == PanelState.ExtraRes);
        downLoadSpeed.gameObject.SetActive(state == PanelState.Update);
        stateDec.gameObject.SetActive(state == PanelState.UpdateComplete || state == PanelState.Update || state == PanelState.ExtraRes);
    }
    /// <summary>
    /// Hides the progress widgets on a test server before login. For example, with isShow true,
    /// isLogin false and a test server, all three widgets are hidden and showTip turns off. When
    /// GetIsForAppleAplly is true but isForAppleAplly is false, the server is not treated as a test
    /// server.
    /// </summary>
    public void IsShowProgress(bool isShow)
    {
        bool isTestServer = updateAssetHelp.IsTestServer();
        if (GameVars.GetIsForAppleAplly())
        {
            if (!GameVars.isForAppleAplly)
            {
                isTestServer = false;
            }
        }
        bool isLogin = GameDataManager.Inst.playerBaseData.isLoginIn;
        UnityEngine.Debug.Log(string.Format("IsShowProgress isTestServer:{0}, isLogin:{1}, isShow:{2}", isTestServer, isLogin, isShow));
        if (isShow && !isLogin && isTestServer)
        {
            isShow = false;
        }
        progress.gameObject.SetActive(isShow);
        downLoadSpeed.gameObject.SetActive(isShow);
        stateDec.gameObject.SetActive(isShow);
        showTip = isShow;
    }
    #endregion
    #region UI界面逻辑
    /// <summary>
    /// Looks up children by fixed paths; a renamed child makes GetComponent fail with a
    /// NullReferenceException. Setting showTime to now makes the first tip refresh due on the first
    /// Update.
    /// </summary>
    void initObj()
    {
        this.progress = transform.Find("progress").GetComponent<UIProgressBar>();
        this.progressLabel = transform.Find("progress/progressLabel").GetComponent<UILabel>();
        this.downLoadSpeed = transform.Find("downLoadSpeed").GetComponent<UILabel>();
        this.stateDec = transform.Find("stateDec").GetComponent<UILabel>();
        this.normalBg = transform.Find("Bg/normalBg").GetComponent<UITexture>();

        this.downLoadSpeed.text = "";
        this.stateDec.text = LocalGameConfig.GetValue("loadingInitRes");

        tipNode = transform.Find("tipNode");
        tipNode.gameObject.SetActive(false);
        tipLabel = transform.Find("tipNode/tipLabel").GetComponent<UILabel>();
        tipLabel.text = "";
        showTime = Time.realtimeSinceStartup;

        ChangeFont();
    }

    /// <summary>
    /// Written by IsShowProgress and UpdateLoadSceneDownLoad; read every frame by Update.
    /// </summary>
    bool showTip = false;
    /// <summary>
    /// Real time at which the next tip refresh is due.
    /// </summary>
    float showTime = 0;
    void Update()
    {
        tipLabel.gameObject.SetActive(showTip);
        // The refresh is due once showTime is not ahead of now. realtimeSinceStartup ignores
        // timeScale, so tips keep rotating while the game is paused.
        if (showTip && showTime - Time.realtimeSinceStartup <= 0)
        {
            showTime = Time.realtimeSinceStartup + 4;
            // Asks Lua only after the Lua state has started. It passes the current tip string in
            // and keeps whatever Lua returns as the new one.
            if (LuaMainState.instance != null && LuaMain.instance != null && LuaMain.instance.isStart)
            {
                tipLabelStr = LuaPort.GetLuaFun("LuaPort_GetLoadingTipLabel").Invoke<string, string>(tipLabelStr);
                if (!string.IsNullOrEmpty(tipLabelStr))
                {
                    tipLabel.text = LuaConfigHelp.GetUIText("UI_TEXT_LOADING_TIP_TITLE", "") + tipLabelStr;
                    tipNode.gameObject.SetActive(!string.IsNullOrEmpty(tipLabelStr));
                    // The speed label is hidden whenever a tip is shown.
                    downLoadSpeed.gameObject.SetActive(false);
                }
            }
        }
    }

    string tipLabelStr;

    /// <summary>
    /// 加载资源进度
    /// </summary>
    /// <param name="progress"></param>
    public void UpdateLoadSceneProgress(float progress)
    {
        IsShowProgress(true);
        this.progress.value = progress;
        progressLabel.text = string.Format("{0}%", (int)(progress * 100));
    }

    // 加载Ios应用
    public void UpdateLoadIosApplyProgress(float value)
    {
        Debug.Log(string.Format("UpdateLoadIosApplyProgress : {0}", value));
        IsShowProgress(true);
        progress.value = value;
        progressLabel.text = string.Format("解压中：{0}%", (int)(value * 100));
    }
    /// <summary>
    /// 下载资源进度
    /// </summary>
    /// <param name="totalDownLoadSize"></param>
    public void UpdateLoadSceneDownLoad(long totalDownLoadSize)
    {
        downLoadSpeed.gameObject.SetActive(true);
        stateDec.gameObject.SetActive(false);
        showTip = false;
        // Derives the bytes done from the bar's whole percent, multiplying before dividing to keep
        // integer precision. For example, a value of 0.456 with 2,000,000 total gives 45 ×
        // 2,000,000 / 100 = 900,000.
        long currentDownLoadSize = (long)(progress.value * 100) * totalDownLoadSize;
        updateDownLoadSpeed(currentDownLoadSize / 100, totalDownLoadSize);
    }

    public void updateStateDec(string dec)
    {
        stateDec.text = dec;
    }
    /// <summary>
    /// Fills the configured format with the formatted downloaded and total sizes; no rate is
    /// computed.
    /// </summary>
    public void updateDownLoadSpeed(long current, long totle)
    {
        string speed = string.Format(LocalGameConfig.GetValue("loadingDownLoadSpeed"), updateAssetSize(current), updateAssetSize(totle));
        downLoadSpeed.text = speed;
    }

    /// <summary>
    /// Restores the labels to their initial state before onUpdateComplete continues.
    /// </summary>
    void removeUpdateCom()
    {
        downLoadSpeed.text = "";
        stateDec.text = LocalGameConfig.GetValue("loadingInitRes");
    }
    #endregion
    #region 通用处理
    /// <summary>
    /// Runs after every update path ends. The version comparison runs only when the launcher loaded
    /// a local or a streaming version list.
    /// </summary>
    public void onUpdateComplete()
    {
        removeUpdateCom();

        bool needRestartGame = false;
        if (Luncher.Luncher.localVersion != null || Luncher.Luncher.streamVersion != null)
        {
            UnityEngine.Debug.Log(string.Format("Luncher.allDllDic: {0}", Luncher.Luncher.allDllDic == null ? "null" : (object)Luncher.Luncher.allDllDic.Count));
            var enumerator = Luncher.Luncher.allDllDic.GetEnumerator();
            while (enumerator.MoveNext())
            {
                UnityEngine.Debug.Log("onUpdateComplete check version file: " + enumerator.Current.Value);
                FileVersion luncherVersion = GetLuncherFileVersion(enumerator.Current.Value);
                if (luncherVersion == null)
                {
                    continue;
                }
                UnityEngine.Debug.Log("onUpdateComplete check version file: " + enumerator.Current.Value + ", luncherVersion: " + DecodeObjectUtils.Decode(luncherVersion));

                FileVersion gameVersion = AssetVersion.instance.GetServerFileInfo(enumerator.Current.Value);
                UnityEngine.Debug.Log("onUpdateComplete check version file: " + enumerator.Current.Value + ", gameVersio: " + DecodeObjectUtils.Decode(gameVersion));
                // The first file whose launcher MD5 name differs from the server's stops the scan
                // and asks for a restart.
                if (luncherVersion.resFileMD5Name != gameVersion.resFileMD5Name)
                {
                    UnityEngine.Debug.Log("onUpdateComplete needRestartGame file: " + enumerator.Current.Value + ", gameVersio: " + DecodeObjectUtils.Decode(gameVersion) + ",luncherVersion: " + DecodeObjectUtils.Decode(luncherVersion));
                    needRestartGame = true;
                    break;
                }
            }
        }
        if (needRestartGame)
        {
            LoadingTipData data = new LoadingTipData();
            data.label = LocalGameConfig.GetValue("loadingNeedRestart");
            data.tipType = LoadingTipType.SINGLE_BTN;
            // Quits through the platform bridge when one exists, and through Application.Quit
            // otherwise.
            data.okFun = delegate ()
            {
                if (PluginsBridge.BridgeControl.Instance != null && PluginsBridge.BridgeControl.Instance.bridge != null)
                {
                    PluginsBridge.BridgeControl.Instance.bridge.quit(false);
                }
                else
                {
                    UnityEngine.Application.Quit();
                }
            };
            AppFacade.instance.SendNotification("OPEN_LOADING_TIP_PANEL", data);
        }
        else if (UnityEditorDefine.unityWebgl)
        {
            LMainApp.Instatce.enterGame();
        }
        else
        {
            StartCoroutine(OnLoadMap());
        }
    }

    /// <summary>
    /// Prefers the launcher's local entry, but only if its MD5-named file exists under
    /// persistentDataPath/Assets and its localVersion equals its version. The break then falls
    /// through to the streaming list. Returns null if neither list has the name.
    /// </summary>
    public static FileVersion GetLuncherFileVersion(string fileName)
    {
        if (Luncher.Luncher.localVersion != null)
        {
            for (int i = 0; i < Luncher.Luncher.localVersion.versionFiles.Count; i++)
            {
                if (fileName == Luncher.Luncher.localVersion.versionFiles[i].fileName)
                {
                    var md5 = Luncher.Luncher.localVersion.versionFiles[i].fileMD5Name;
                    md5 = UnityEngine.Application.persistentDataPath + "/Assets/" + md5;
                    if (!File.Exists(md5) || Luncher.Luncher.localVersion.versionFiles[i].localVersion != Luncher.Luncher.localVersion.versionFiles[i].version)
                    {
                        break;
                    }
                    return Luncher.Luncher.localVersion.versionFiles[i];
                }
            }
        }
        if (Luncher.Luncher.streamVersion != null)
        {
            for (int i = 0; i < Luncher.Luncher.streamVersion.versionFiles.Count; i++)
            {
                if (fileName == Luncher.Luncher.streamVersion.versionFiles[i].fileName)
                {
                    return Luncher.Luncher.streamVersion.versionFiles[i];
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Builds the config key from roleSelectScene with the sub channel as suffix, or else the main
    /// channel, but only if that suffixed key has a value. For example, a configured sub channel
    /// "abc" gives "roleSelectScene_abc". An empty config value keeps the existing
    /// MapLoaderLit.sceneLoginName.
    /// </summary>
    IEnumerator OnLoadMap()
    {
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_LOADER_CREATE_MAP);
        string rsKey = "roleSelectScene";
        if (GameVars.isUseSdkLogin)
        {
            string appChannelKey = "";
            string mainChannel = PluginsBridge.BridgeControl.Instance.bridge.getMainChannel();
            string subChannel = PluginsBridge.BridgeControl.Instance.bridge.getSubChannel();
            if (!string.IsNullOrEmpty(LocalGameConfig.GetValue(rsKey + "_" + subChannel)))
            {
                appChannelKey = subChannel;
            }
            else if (!string.IsNullOrEmpty(LocalGameConfig.GetValue(rsKey + "_" + mainChannel)))
            {
                appChannelKey = mainChannel;
            }
            if (!string.IsNullOrEmpty(appChannelKey))
            {
                rsKey = rsKey + "_" + appChannelKey;
            }
        }
        string realScene = LocalGameConfig.GetValue(rsKey);
        MapLoaderLit.sceneLoginName = string.IsNullOrEmpty(realScene) ? MapLoaderLit.sceneLoginName : realScene;

        // The loader is added to the common object; its callback sets the static flag, which
        // WaitUntil checks each frame before the game is entered.
        GameVars.getCommonObj().AddComponent<MapLoaderLit>().LoadMap(MapLoaderLit.sceneLoginName, () => { isLoadMapDone = true; });

        yield return new WaitUntil(LoadMapDone);

        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_LOADER_CREATE_MAP_END);
        LMainApp.Instatce.enterGame();
    }
    #endregion
    #endregion

    #region 界面处理

    public void changeViewState(bool state)
    {
        gameObject.SetActive(state);
    }

    /// <summary>
    /// close destroys the screen and sends the close signal; closeSign only sends the signal.
    /// </summary>
    public void close()
    {
        GameObject.Destroy(gameObject);
        LuaFacade.SendNotification("LOADING_UI_CLOSE_SIGN", true);
    }
    //是否进行再次检查更新
    public void closeSign()
    {
        LuaFacade.SendNotification("LOADING_UI_CLOSE_SIGN", true);
    }
    #endregion
    /// <summary>
    /// Uses the audit textures only when raw resources are off, auditTime parses in the given
    /// format, and the current time is before it. For example, with 3 textures a random value of
    /// 0.7 gives index 2.
    /// </summary>
    public void setRandomLoadingTexture()
    {
        if (!GameVars.isLoadRawRes && DateTime.TryParseExact(LocalGameConfig.GetValue("auditTime"), "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out DateTime auditTime))
        {
            if (DateTime.Now < auditTime && randomAuditTextures != null && randomAuditTextures.Length > 0)
            {
                int max = randomAuditTextures.Length;
                int randomValue = Mathf.Min((int)(UnityEngine.Random.value * max), max - 1);
                normalBg.mainTexture = randomAuditTextures[randomValue];
                return;
            }
        }
        if (randomTextures != null && randomTextures.Length > 0)
        {
            int max = randomTextures.Length;
            int randomValue = Mathf.Min((int)(UnityEngine.Random.value * max), max - 1);
            normalBg.mainTexture = randomTextures[randomValue];
        }
    }

    public void setEnterGameLoadingTexture()
    {
        if (loadingTexture1 != null)
        {
            normalBg.mainTexture = loadingTexture1;
        }
    }

    /// <summary>
    /// Swaps the background only when MajiaPackage.IsMajiaPackage() is true and a second texture is
    /// set.
    /// </summary>
    public void setChangeSceneLoadingTexture()
    {
        if (MajiaPackage.IsMajiaPackage() && loadingTexture2 != null)
        {
            normalBg.mainTexture = loadingTexture2;
        }
    }
}
