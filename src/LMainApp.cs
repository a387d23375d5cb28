/*
 * Drives client startup as a persistent singleton. Awake fixes the frame rate and a
 * language-specific text rule, creates core managers, registers the START_UP command and loading
 * mediator, then starts a coroutine that waits for the platform bridge, sends start analytics,
 * loads local version data and pre-start assets, and unloads the launcher scene. Meanwhile Start
 * shows the splash mask, and the loading panel opens only after both the mask tween and the
 * loading chain have finished. enterGame later runs GameStartLoader, whose completion sends
 * START_UP.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using LuaInterface;
using System.IO;
using System.Collections;
using System.Collections.Generic;

public class LMainApp : MonoBehaviour {
    public LanguageType languageArea = LanguageType.cn_cn;

    private string _languageType;
    /// <summary>
    /// Returns the enum name as a string; a value outside the enum leaves the previous result,
    /// which is null before any successful mapping.
    /// </summary>
    public string languageType
    {
        get
        {
            switch (languageArea)
            {
                case LanguageType.cn_cn:
                    _languageType = "cn_cn";
                    break;
                case LanguageType.kr_kr:
                    _languageType = "kr_kr";
                    break;
                case LanguageType.tha_tha:
                    _languageType = "tha_tha";
                    break;
                case LanguageType.tw_tw:
                    _languageType = "tw_tw";
                    break;
                case LanguageType.en_en:
                    _languageType = "en_en";
                    break;
                case LanguageType.jpn_jpn:
                    _languageType = "jpn_jpn";
                    break;
                case LanguageType.vn_vn:
                    _languageType = "vn_vn";
                    break;
                case LanguageType.ina_ina:
                    _languageType = "ina_ina";
                    break;
                default:
                    break;
            }
            return _languageType;
        }
    }

    /// <summary>
    /// Assigned to the last instance that ran Awake.
    /// </summary>
    public static LMainApp Instatce
    {
        get;
        private set;
    }

    void Start() 
    {
        DebugTimeStep.ClearAll();
        DebugTimeStep.AddStep("river start game");
        Application.backgroundLoadingPriority = ThreadPriority.High;

        DebugTimeStep.AddStep("river start game 1");
        if (maskObj != null)
        {
            DebugTimeStep.AddStep("river start game 2");
            maskObj.SetActive(true);
            if(MajiaPackage.IsMajiaPackage()) {
                var go = maskObj.transform.Find("spriteBg/imgMajia_1");
                if (go != null)
                {
                    go.gameObject.SetActive(true);
                }
            }

            DebugTimeStep.AddStep("river start game 2.1");
            // The tween callback and prepareLoadLoadingPanel each set their own flag and then test
            // the other's, so openLoadingPanel is sent once, by whichever finishes second.
            maskObj.GetComponent<TweenScale>().onFinished.Add(new EventDelegate((()=> 
            {
                isMaskFinish = true;
                if (isLoadFinish)
                {
                    AppFacade.instance.SendNotification("openLoadingPanel", GamePreStartLoader.loadingAsset);
                }
            })));
        }
        else
        {
            DebugTimeStep.AddStep("river start game 3");
            // Without a mask there is nothing to wait for, so the mask side counts as done at
            // once.
            isMaskFinish = true;
            if (isLoadFinish)
            {
                AppFacade.instance.SendNotification("openLoadingPanel", GamePreStartLoader.loadingAsset);
            }
        }

        DebugTimeStep.AddStep("river start game 4");
        // Sends the startup post only when a logic version is set and no platform is.
        if (!string.IsNullOrEmpty(GameVersion.logicVersion) && string.IsNullOrEmpty(GameVersion.platform))
        {
            //启动游戏时发送钉钉消息，统计用户启动游戏的数据
            HttpPostDingDingRobot.CreatePost();
        }

        DebugTimeStep.AddStep("river start game 5");
    }

    [NoToLua]
    public GameObject maskObj;
    private bool isMaskFinish;
    private bool isLoadFinish;

    /// <summary>
    /// Clearing the field makes later calls do nothing.
    /// </summary>
    public void HideMask()
    {
        if(maskObj != null)
        {
            Destroy(maskObj);
            maskObj = null;
        }
    }

    public  GameObject streamerOverlay;

    [SerializeField]
    public PluginsBridge.BridgeControl bridgeControl;

    void Awake() {
        GameVars.isDebug = true;
        // Only the English region sets NGUIText.isIgnoreMarkTheEndOfWord.
        if(languageArea == LanguageType.en_en)
        {
            NGUIText.isIgnoreMarkTheEndOfWord = true;
        }        
        GameVars.isDebug = false;
        Instatce = this;
        Application.targetFrameRate = 30;
        Debug.Log(string.Format("targetFrameRate set to {0}", Application.targetFrameRate));
        // Kept across scene loads, so the startup coroutines keep running when scenes change.
        DontDestroyOnLoad(gameObject);
        GameVars.init();
        // The three ins values are read only for the access itself; the locals are never used.
        var s1 = SoundManager.ins;
        var s2 = AutoFightRobot.ins;
        var s3 = SearchPathRobot.ins;
        ProtoMsgManager.Init(); //协议中转管理器，转消息协议到Mgr
        GvoiceMgr.Create();
        // Registration happens here, so START_UP is mapped before enterGame can send it.
        Register();
        Debug.Log("LMain start up 222!!");

        if(!GameVars.isDebug && !GameVars.isPreUpdate) {
            Debug.unityLogger.filterLogType = LogType.Log;
        }
        else {
            Debug.unityLogger.filterLogType = LogType.Log;
        }

        // Starts the chain that ends with the loading panel.
        StartCoroutine(prepareBridgeControl());
    }

    /// <summary>
    /// Bridge setup, if a BridgeControl is assigned, finishes before the device-info event, which
    /// is sent only when ThinkDataManager exists and weChatSystemInfo was obtained.
    /// </summary>
    private IEnumerator prepareBridgeControl() {
        if (bridgeControl!=null) {
            yield return bridgeControl.StartInit();
        }

        if(ThinkDataManager.isCreate && PluginsBridge.WebGLBrige.weChatSystemInfo != null) {
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("wechat_sdk_version", PluginsBridge.WebGLBrige.weChatSystemInfo.SDKVersion);
            param.Add("wechat_brand", PluginsBridge.WebGLBrige.weChatSystemInfo.brand);
            param.Add("wechat_model", PluginsBridge.WebGLBrige.weChatSystemInfo.model);
            param.Add("wechat_pixel_ratio", PluginsBridge.WebGLBrige.weChatSystemInfo.pixelRatio);
            param.Add("wechat_screen_width", PluginsBridge.WebGLBrige.weChatSystemInfo.screenWidth);
            param.Add("wechat_screen_height", PluginsBridge.WebGLBrige.weChatSystemInfo.screenHeight);
            param.Add("wechat_window_width", PluginsBridge.WebGLBrige.weChatSystemInfo.windowWidth);
            param.Add("wechat_window_height", PluginsBridge.WebGLBrige.weChatSystemInfo.windowHeight);
            param.Add("wechat_language", PluginsBridge.WebGLBrige.weChatSystemInfo.language);
            param.Add("wechat_version", PluginsBridge.WebGLBrige.weChatSystemInfo.version);
            param.Add("wechat_platform", PluginsBridge.WebGLBrige.weChatSystemInfo.platform);
            param.Add("wechat_system", PluginsBridge.WebGLBrige.weChatSystemInfo.system);

            ThinkDataManager.SendThinkingAnalyticsEvent("start_game_device_info", param, true);
        }

        // Start-game dots are recorded on every path, and then the coroutine waits for the loading
        // chain.
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_GAME);
        Hashtable data_map = PrintDotGALMERIO.GetReportData();
        // Each report starts from PrintDotGALMERIO's base data with the event name added.
        data_map.Add("custom_event_name", "openGame");
        PrintDotManager.ins.PrintXCAction(EnumPrintDotActionType.CUSTOM_GAME_EVENT, data_map);

        yield return prepareLoadLoadingPanel();
    }


    private IEnumerator prepareLoadLoadingPanel() {
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_LOADING_MAIN_ASSETS);

        // Local version data must finish loading before MainView is created.
        yield return StartCoroutine(GameVars.updateAssetHelp.InitLocalVersionData());
        MainView.Create();
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_LOADING_MAIN_ASSETS_VERSION_END);

        // Waits one frame before the bundle-loading step.
        yield return null;
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_LOADING_MAIN_ASSETS_BUNDLE);

        Hashtable event_data_map = PrintDotGALMERIO.GetReportData();
        event_data_map.Add("custom_event_name", "loadingLocalAssets");
        PrintDotManager.ins.PrintXCAction(EnumPrintDotActionType.CUSTOM_GAME_EVENT, event_data_map);

        Hashtable data_map = PrintDotGALMERIO.GetReportData();
        PrintDotManager.ins.PrintOPPOAction(EnumPrintDotActionType.START_LOAD_ASSETS, data_map);

        DebugTimeStep.AddStep("river GamePreStartLoader.PreStartLoader");
        yield return StartCoroutine(GamePreStartLoader.PreStartLoader());
        DebugTimeStep.AddStep("river GamePreStartLoader.PreStartLoader End");

        string luncherName = "Luncher";

        // For example, cn_cn keeps Luncher, while kr_kr gives Luncher_kr_kr.
        if (languageType != "cn_cn")
        {
            luncherName = luncherName + "_"+languageType;
        }

        var scene = SceneManager.GetSceneByName(luncherName);
        // The scene is unloaded only if it is loaded, and the flag below is set only after the
        // unload completes.
        if(scene.isLoaded)
        {
            yield return SceneManager.UnloadSceneAsync(scene);
        }
        isLoadFinish = true;
        if (isMaskFinish)
        {
            AppFacade.instance.SendNotification("openLoadingPanel", GamePreStartLoader.loadingAsset);
        }

    }

    /// <summary>
    /// Each call adds a further GameStartLoader; its completion callback sends START_UP, which
    /// Register mapped to StartUpCommand.
    /// </summary>
    [NoToLua]
    public void enterGame() {
        gameObject.AddComponent<GameStartLoader>().fnComplete = prepareLoadLoadPanel;
    }

    private void prepareLoadLoadPanel() {
        OnStartLoadComplete();
    }

    private void OnStartLoadComplete() {
        DebugTimeStep.AddStep("river GameStartLoader OnStartLoadComplete");
        AppFacade.instance.SendNotification("START_UP");
        DebugTimeStep.AddStep("river GameStartLoader OnStartLoadComplete End");
    }

    private void Register() {
        ModuleWorkMediator.Init();
        GameDataManager.Inst.Init();
        AutoFightRobot.ins.Init();
        SearchPathRobot.ins.Init();
        AppFacade.instance.RegisterCommand("START_UP", typeof(StartUpCommand));
        AppFacade.instance.RegisterMediator(new LoadingMediator());
    }

    [NoToLua]
    public void updateDownProgress(string progress) {
        // The parsed value is discarded; text that is not a number makes float.Parse throw.
        float.Parse(progress);
    }
}
