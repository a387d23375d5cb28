/*
 * Holds the client's process-wide static state: startup flags taken from GameVersion and
 * overridden by LocalPrefs, asset paths, the loader, the UI root and cameras, and a persistent
 * common GameObject that carries helper components. init runs once and must come before anything
 * reads these fields. Its order matters, because the GetIs* readers check isHotUpdate, which init
 * sets first. The Set* methods only write LocalPrefs and show a tip, so their effect appears at
 * the next launch, when init reads the prefs again.
 */
using UnityEngine;
using System;
using LoadUtil;
using LuaInterface;
using System.IO;

/// <summary>
/// 包含游戏公共属性或者方法
/// </summary>

public class GameVars
{
    public static UIRoot uiRoot;
    public static Camera mainCamera;
    public static GameLoader loader;
    public static TickUtils tickUtils;
    public static UpdateAssetHelp updateAssetHelp;
    public static Transform topLayer;
    public static Camera uiCamera;

    public static string rawAssetsPath = null;
    public static string streamingAssetUrl = null;
    private static bool isInit = false;
    public static int defaultFrameRate = 30;
    public static bool isSplitAsset = true;

    public static bool isLoadRawRes = false;
    public static bool isShieldStory = false;
    public static bool isHotUpdate = false;
    public static bool isUseSdkLogin = false;
    public static bool isIntranetRes = false;
    public static bool isPreUpdate = false;
    public static bool isOpenLog = false;
    public static bool isMinPackage = false;

    public static bool assetBundleEncrypt = false;
    /// <summary>
    /// True when either the build-time encryption flag is on or the Apple-review flag is on. init
    /// sets the encryption flag only for hot-update builds.
    /// </summary>
    public static bool isAssetBundleEncrypt
    {
        get
        {
            return assetBundleEncrypt || isForAppleAplly;
        }
    }

    public static bool isForAppleAplly = false; //打苹果审核包会开启这个
    public static bool isDebug = true;
    public static bool isWebGLPC = false;
    public static string streamAssetType = Game_StreamingAssets.CurrentPlatform;
    public static string localCacheAssetPath = "";   //本地缓存资源路径
    public static string commonKey = "GameVars_common";

    public static string fileStr = "file:///";
    public static float screenW;
    public static float screenH;
    public static void init()
    {
        // Guarded so repeated calls keep the first results. Later pref changes need a restart to
        // apply.
        if (isInit)
            return;
        isInit = true;

        isSplitAsset = GameVersion.isSplitAsset;
        // Split-asset builds count as hot-update builds, and hot-update builds unlock the
        // prefs-based switches below.
        isHotUpdate = GameVersion.isHotUpdate || GameVersion.isSplitAssetPack || GameVersion.isSplitAsset;
        isUseSdkLogin = GameVersion.isUseSdkLogin;
        isMinPackage = GameVersion.isMinPackage;

        // These replace the values set just above. GetIsUseSdkLogin falls back to the
        // isUseSdkLogin just assigned from GameVersion.
        isUseSdkLogin = GetIsUseSdkLogin();
        isPreUpdate = GetIsPreUpdate();
        isIntranetRes = GetIsIntranetRes();
        isMinPackage = GetIsMinPackage();
        isForAppleAplly = GetIsForAppleAplly();
        assetBundleEncrypt = GameVersion.isAssetBundleEncrypt && isHotUpdate;
        rawAssetsPath = Application.dataPath + "/RawAssets/";

        // Without an LMainApp instance, the language is taken as cn_cn. Any language string that
        // does not contain cn_cn swaps the folder; en_us gives <dataPath>/RawAssetsLocal/en_us/.
        string language = LMainApp.Instatce != null ? LMainApp.Instatce.languageType : "cn_cn";
        if (!language.Contains("cn_cn"))
        {
            rawAssetsPath = rawAssetsPath.Replace("RawAssets", "RawAssetsLocal/" + language);
        }
        localCacheAssetPath = Application.persistentDataPath + "/Assets/";
        if (!Directory.Exists(localCacheAssetPath))
        {
            Directory.CreateDirectory(localCacheAssetPath);
        }

        if (!Directory.Exists(localCacheAssetPath))
        {
            Directory.CreateDirectory(localCacheAssetPath);
        }

        fileStr = "file://";
        streamingAssetUrl = "file://" + Application.streamingAssetsPath + "/";
        loader = LoaderTools.CreateLoader(typeof(GameLoader)) as GameLoader;
        loader.BaseUrl = streamingAssetUrl;
        // Helper components live on the common object, which survives scene loads.
        tickUtils = getCommonObj().AddComponent<TickUtils>();
        updateAssetHelp = getCommonObj().AddComponent<UpdateAssetHelp>();
        updateAssetHelp.Init();
        getCommonObj().AddComponent<LogManager>();

        //声音初始化
        SoundManager.Create();

        //移除最上层UI相机控制台
        ConsoleDebuger consoleDebuger = getCommonObj().GetComponent<ConsoleDebuger>();
        if (consoleDebuger != null)
        {
            GameObject.Destroy(consoleDebuger);
        }

        //UI管理器
        GameObject UIRootObject = GameObject.Find("UI Root");
        // uiRoot is assigned only when a "UI Root" object exists. The camera lookup below reads
        // uiRoot, so it runs only when one was found.
        if (UIRootObject != null)
        {
            GameObject.DontDestroyOnLoad(UIRootObject);
            uiRoot = UIRootObject.GetComponent<UIRoot>();
        }

        if (uiRoot != null)
            uiCamera = NGUITools.FindCameraForLayer(uiRoot.gameObject.layer);

        // Camera.main is the first enabled camera tagged MainCamera, or null when there is none.
        // In that case the camera helpers below do nothing.
        mainCamera = Camera.main;
        // 游戏后台运行
        Application.runInBackground = true;
        // Keeps the device screen from sleeping while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    /// <summary>
    /// True only for hot-update builds whose GameVersion.platform contains "apply" in any letter
    /// case.
    /// </summary>
    public static bool GetIsForAppleAplly()
    {
        if (!isHotUpdate)
        {
            return false;
        }

        if (GameVersion.platform.ToLower().Contains("apply"))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 打开或者关闭主摄像头
    /// </summary>
    public static void IsOpenMainCamera(bool isOpen)
    {
        // Does nothing if no main camera was found. Showing restores the camera's layers through
        // CameraExpand; hiding hides all of them.
        if (mainCamera == null)
        {
            return;
        }
        if (isOpen)
        {
            CameraExpand.RestoreShowLayer(mainCamera);
        }
        else
        {
            CameraExpand.HideAllLayer(mainCamera);
        }
    }
    public static void ChangeMainCameraShowLayer(int layer, bool reset)
    {
        if (mainCamera == null)
        {
            return;
        }
        // reset restores the shown layers. Otherwise the camera shows only the given layer.
        if (reset)
        {
            CameraExpand.RestoreShowLayer(mainCamera);
        }
        else
        {
            CameraExpand.OnlyShowLayer(mainCamera, layer);
        }

    }

    private static GameObject commonObj;
    public static GameObject getCommonObj()
    {
        // Looks the object up by name first, so one already in the scene is reused. Otherwise it
        // is created, kept across scene loads and marked not editable in the Inspector.
        if (commonObj == null) commonObj = GameObject.Find(commonKey);
        if (commonObj == null)
        {
            commonObj = new GameObject(commonKey);
            GameObject.DontDestroyOnLoad(commonObj);
            commonObj.hideFlags = HideFlags.NotEditable;
        }
        return commonObj;
    }


    //由于热更之后，数据读取方式修改可以同步读取了，因此通过这个值判断一下方式
    public static bool isSyncLuaShare
    {
        get
        {
            // Always false as written.
            return false;
        }
    }

    /// <summary>
    /// This and updateUrl pass through UpdateAssetHelp's static update type and URL.
    /// </summary>
    public static int updateType
    {
        get
        {
            return UpdateAssetHelp.updateType;
        }
    }

    public static string updateUrl
    {
        get
        {
            return UpdateAssetHelp.updateUrl;
        }
    }

    /// <summary>
    /// 开启与关闭控制台
    /// </summary>
    public static void SetConsoleDebugerState()
    {
        var consoleDebuger = getCommonObj().GetComponent<ConsoleDebuger>();
        // Flips AllowDebugging only when a ConsoleDebuger is attached to the common object;
        // otherwise nothing happens.
        if (consoleDebuger)
        {
            consoleDebuger.AllowDebugging = !consoleDebuger.AllowDebugging;
        }
    }

    public static bool GetConsoleDebugerState()
    {
        var consoleDebuger = getCommonObj().GetComponent<ConsoleDebuger>();
        // Returns false when no ConsoleDebuger is attached.
        if (consoleDebuger && consoleDebuger.AllowDebugging)
        {
            return true;
        }
        return false;
    }

    private static bool GetIsIntranetRes()
    {
        if (!isHotUpdate)
        {
            return false;
        }
        // A stored 1 turns on intranet resources. Anything else, including the default 0, leaves
        // them off.
        int isUseIntranet = LocalPrefs.GetInt("IsIntranetRes", 0);
        if (isUseIntranet == 1)
        {
            return true;
        }
        else
        {
            return false;
        }



    }

    private static bool GetIsMinPackage()
    {
        if (!(isHotUpdate && GameVersion.isMinPackage))
        {
            return false;
        }
        // This pref is inverted, and it applies only to hot-update min-package builds. A stored 0
        // (also the default) means min package; a stored 1 turns it off.
        int isMinPackge = LocalPrefs.GetInt("IsMinPackage", 0);
        if (isMinPackge == 0)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    private static bool GetIsPreUpdate()
    {
        if (!isHotUpdate)
        {
            return false;
        }
        // Same pattern as the intranet switch: a stored 1 turns it on, the default 0 leaves it
        // off, and only hot-update builds read it.
        var isUsePreUpdate = LocalPrefs.GetInt("IsPreUpdate", 0);
        if (isUsePreUpdate == 1)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    private static bool GetIsUseSdkLogin()
    {
        if (GameVersion.isUseSdkLogin)
        {
            // The pref defaults to 1, so SDK builds use SDK login unless 0 was saved. Non-SDK
            // builds keep the false taken from GameVersion.
            isUseSdkLogin = LocalPrefs.GetInt("IsUseSDKLogin", 1) == 1;//1-开启SDK登录
        }
        return isUseSdkLogin;
    }

    /// <summary>
    /// 设置是否适用SDK登录
    /// </summary>
    /// <param name="isUse"></param>
    public static void SetIsUseSdkLogin(bool isUse)
    {
        // Only SDK builds accept this setting. Other builds show a tip and save nothing.
        if (!GameVersion.isUseSdkLogin)
        {
            TipCenter.ShowPopTip("当前不是SDK包!!!", false);
            return;
        }
        var intIsUse = isUse ? 1 : 0;
        var setStr = isUse ? "开启" : "关闭";
        LocalPrefs.SetInt("IsUseSDKLogin", intIsUse);
        TipCenter.ShowPopTip("使用sdk登陆设置为:" + setStr, false);
        TipCenter.ShowPopTip("重启游戏生效", false);
    }

    /// <summary>
    /// 设置是否测试预更新(就是线上正常包更新方式)
    /// </summary>
    /// <param name="isPreUpdate"></param>
    public static void SetIsPreUpdate(bool isPreUpdate)
    {
        // Checks the derived isHotUpdate, which includes split-asset builds and is set only once
        // init has run.
        if (!isHotUpdate)
        {
            TipCenter.ShowPopTip("该包没有开启更新!!!", false);
            return;
        }
        var intIsPreUpdate = isPreUpdate ? 1 : 0;
        var setStr = isPreUpdate ? "开启" : "关闭";
        LocalPrefs.SetInt("IsPreUpdate", intIsPreUpdate);
        TipCenter.ShowPopTip("测试预更新，设置为:" + setStr, false);
        TipCenter.ShowPopTip("重启游戏生效", false);
    }

    /// <summary>
    /// 设置是否使用内网下载地址
    /// </summary>
    /// <param name="isUse"></param>
    public static void SetIsIntranetRes(bool isUse)
    {
        // Checks the derived isHotUpdate, matching the check in GetIsIntranetRes.
        if (!isHotUpdate)
        {
            TipCenter.ShowPopTip("当前不是版本包!!!", false);
            return;
        }
        var intIsUse = isUse ? 1 : 0;
        var setStr = isUse ? "开启" : "关闭";
        LocalPrefs.SetInt("IsIntranetRes", intIsUse);
        TipCenter.ShowPopTip("使用内网下载地址设置为:" + setStr, false);
        TipCenter.ShowPopTip("重启游戏生效", false);
    }

}
