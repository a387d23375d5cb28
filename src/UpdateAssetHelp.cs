using com.tornevex.proto;
using Luncher;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

public class UpdateAssetHelp : MonoBehaviour
{
    public readonly static string versionFileName = "version.dat";
    public readonly static string versionDataFileName = "appVersion.dat";
    public readonly static string versionPreDataFileName = "appPreVersion.dat";
    public UpdateAssetState resRemoteState = UpdateAssetState.NO_NEED_UPDATE;
    // 强制下载类型
    public static int updateType = 0;

    public ResouceVersion server;                   // 服务器端记录版本信息
    public ResouceVersion local;                    // 本地记录
    public ResouceVersion streamAsset;              // streamAsset目录下记录
    public AppVersion localData;                    // 本地记录可下载
    public AppVersion serverData;                   // 服务器应用版本信息
    public AppVersion streamAssetData;              // 游戏包中应用版本信息

    private HttpHelp httpHelp;                      // http处理类
    private UpdateState updateState;                // 加载状态

    public string desFileDir;                       // 下载保存目录
    public string cacheRoot;                        // 游戏包中资源文件目录

    private long totleSize;//需要下载的资源总和
    private List<FileVersion> downLoadDatas;
    private int extraceIndex;                       // 当前解压出的文件数
    public static string updateUrl = "";            // 强更的下载链接
    private const string lastUpdateTimeUnix = "lastUpdateTimeUnix";

    private enum UpdateState
    {
        None,
        Extrace,
        Check,
        Update,
        Complete,
    }

    [LuaInterface.NoToLuaAttribute]
    public void Init()
    {
        initPath();
        httpHelp = new HttpHelp();
        downLoadDatas = new List<FileVersion>();
    }

    private void initPath()
    {
        desFileDir = GameVars.localCacheAssetPath;
        cacheRoot = Application.streamingAssetsPath;
        cacheRoot = "file://" + cacheRoot;
    }
    bool hasUploadDot50 = false;
    [LuaInterface.NoToLuaAttribute]
    public IEnumerator initRes()
    {
        bool needUpdateLocalData = false;
        bool newIsForAppleAplly = false;
        updateState = UpdateState.Check;
        //服务器版本信息
        var currentData = localData == null ? streamAssetData : localData;
        if (currentData == null)
        {
            yield break;
        }
#if UNITY_WEBGL
        currentData.remoteResUrl = "";
#endif

        Debug.LogFormat("initRes Step {0}", 4);
        string updateUrl2 = null, resRoot2 = null;
        if (!string.IsNullOrEmpty(currentData.remoteResUrl) && !GameVars.isIntranetRes)
        {
            if (GameVars.isForAppleAplly)
            {
                updateUrl2 = currentData.remoteResRealIP;
                resRoot2 = currentData.remoteResRealIP;
            }
            else
            {
                updateUrl2 = currentData.remoteResUrl;
                resRoot2 = currentData.intranetResUrl;
            }
            HttpHelp.rootUrl = updateUrl2;
        }
        else if (!string.IsNullOrEmpty(currentData.intranetResUrl))
        {
            if (GameVars.isForAppleAplly)
            {
                updateUrl2 = currentData.remoteResRealIP;
            }
            else
            {
                updateUrl2 = currentData.intranetResUrl;
            }
            HttpHelp.rootUrl = updateUrl2;
        }
        else
        {
            resRemoteState = UpdateAssetState.NO_NEED_UPDATE;
            yield break;
        }

        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_APP_INFO);
        Debug.LogFormat("initRes Step {0} : url = {1}", 5, updateUrl2);
        if (string.IsNullOrEmpty(resRoot2))
        {
            yield return StartCoroutine(DownloadVersionData(Path.Combine(updateUrl2, GetAppVersionName())));
        }
        else
        {
            yield return StartCoroutine(DownloadVersionData(Path.Combine(updateUrl2, GetAppVersionName()), Path.Combine(resRoot2, GetAppVersionName())));
        }

        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_APP_INFO_END);
        if (serverData == null || serverData.version <= 0)
        {
            yield break;
        }

        // 判断版本，是否请求IP不同的版本数据
        if (serverData.testServers.Count > 0)
        {
            for (int i = 0; i < serverData.testServers.Count; i++)
            {
                if (GameVersion.targetServerID == serverData.testServers[i].serverId)
                {
                    newIsForAppleAplly = true;
                    serverData.version = serverData.testServers[i].version;
                    if (!string.IsNullOrEmpty(serverData.testServers[i].forceUpdateKey))
                    {
                        serverData.forceUpdateKey = serverData.testServers[i].forceUpdateKey;
                    }
                }
            }
        }

        if (GameVars.isForAppleAplly && !newIsForAppleAplly)
        {
            FixForAppleApllyPack();
            needUpdateLocalData = true;

            if (!string.IsNullOrEmpty(serverData.remoteResUrl) && !GameVars.isIntranetRes)
            {
                updateUrl2 = serverData.remoteResUrl;
                resRoot2 = serverData.intranetResUrl;
                HttpHelp.rootUrl = updateUrl2;
            }
            else if (!string.IsNullOrEmpty(serverData.intranetResUrl))
            {
                updateUrl2 = serverData.intranetResUrl;
                HttpHelp.rootUrl = updateUrl2;
            }
            else
            {
                resRemoteState = UpdateAssetState.NO_NEED_UPDATE;
                yield break;
            }

            Debug.LogFormat("initRes Step {0} : url = {1}", 5.1, updateUrl2);
            if (string.IsNullOrEmpty(resRoot2))
            {
                yield return StartCoroutine(DownloadVersionData(Path.Combine(updateUrl2, GetAppVersionName())));
            }
            else
            {
                yield return StartCoroutine(DownloadVersionData(Path.Combine(updateUrl2, GetAppVersionName()), Path.Combine(resRoot2, GetAppVersionName())));
            }

            if (serverData == null || serverData.version <= 0)
            {
                yield break;
            }

            // 判断版本，是否请求IP不同的版本数据
            if (serverData.testServers.Count > 0)
            {
                for (int i = 0; i < serverData.testServers.Count; i++)
                {
                    if (GameVersion.targetServerID == serverData.testServers[i].serverId)
                    {
                        newIsForAppleAplly = true;
                        serverData.version = serverData.testServers[i].version;
                        if (!string.IsNullOrEmpty(serverData.testServers[i].forceUpdateKey))
                        {
                            serverData.forceUpdateKey = serverData.testServers[i].forceUpdateKey;
                        }
                    }
                }
            }

            cacheServerAppVersion();
        }


        if (!string.IsNullOrEmpty(currentData.remoteResUrl) && !GameVars.isIntranetRes)
        {
            if (GameVars.isForAppleAplly)
            {
                updateUrl2 = currentData.remoteResRealIP;
                resRoot2 = currentData.remoteResRealIP;
            }
            else
            {
                updateUrl2 = currentData.remoteResUrl;
                resRoot2 = currentData.intranetResUrl;
            }
            HttpHelp.rootUrl = updateUrl2;
        }
        else if (!string.IsNullOrEmpty(currentData.intranetResUrl))
        {
            if (GameVars.isForAppleAplly)
            {
                updateUrl2 = currentData.remoteResRealIP;
            }
            else
            {
                updateUrl2 = currentData.intranetResUrl;
            }
            HttpHelp.rootUrl = updateUrl2;
        }
        else
        {
            resRemoteState = UpdateAssetState.NO_NEED_UPDATE;
            yield break;
        }
        
        if (serverData.version == currentData.version)
        {
            cacheServerAppVersion();
        }

        if (serverData.forceUpdateKey != currentData.forceUpdateKey)
        {
            resRemoteState = UpdateAssetState.FORCE_UPDATE;
            yield break;
        }
        resRemoteState = UpdateAssetState.NEED_UPDATE;
        Debug.LogFormat("initRes Step {0}", 6);
        updateUrl = updateUrl2;
        string downUrl = Path.Combine(updateUrl2, "ver/" + serverData.version);
        yield return StartCoroutine(DownloadVersionInfo(Path.Combine(downUrl, versionFileName)));

        Debug.LogFormat("initRes Step {0}", 7);
        if (this.server == null || this.server.version <= 0)
        {
            yield break;
        }
        Debug.LogFormat("initRes Step {0}", 8);

        // 清理本地旧的，已经弃用资源
        deleteLocalOldRes();

        LuaFacade.SendNotification(NoticeConst.CS_TO_LUA_UPDATE_ASSET_CHECK_END);

        CheckPackageStateChangeSplitAsset();

#if !PLATFORM_SA_TEST
        Debug.LogFormat("initRes Step {0}", 9);
        // 此时检查是 否是包内资源因为某些原因需要被升级到本地资源，若需要，则将包内资源转换到本地资源
        if (needUpdateLocalData)
        {
            yield return UpgradeLocalData();
        }
        // 初始化本地资源，并检查需要下载的文件
        initLocalRes(newIsForAppleAplly);
        Debug.LogFormat("initRes Step {0}, totleSize {1}", 10, totleSize);

        // 没有需要下载资源的时候
        if (totleSize <= 0)
        {
            cacheServerAppVersion();
            AssetVersion.instance.InitServer(this.server);
            PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_SPLIT);
            Debug.LogFormat("initRes Step {0}", 11);
        }

        Debug.Log($"InitRes streamAssetData : {DecodeObjectUtils.Decode(streamAssetData)}");
        Debug.Log($"InitRes localData : {DecodeObjectUtils.Decode(localData)}");
        Debug.Log($"InitRes serverData : {DecodeObjectUtils.Decode(serverData)}");
#endif   
    }

    void FixForAppleApllyPack()
    {
        Debug.Log($"InitRes FixForAppleApllyPack");
        GameVars.isForAppleAplly = false;
        //shenhe_pack下需要强制下载完整包
        streamAsset.version = 0;
        if (local != null)
        {
            local.version = 0;
            local.versionFiles.Clear();
        }
        streamAssetData.version = 0;
        if(localData != null)
        {
            localData.version = 0;
        }
        AssetVersion.instance.Init(new ResouceVersion(), local);
        Debug.Log($"FixForAppleApllyPack streamAssetData : {DecodeObjectUtils.Decode(streamAssetData)}");
        Debug.Log($"FixForAppleApllyPack localData : {DecodeObjectUtils.Decode(localData)}");
    }

    public IEnumerator initResWebgl()
    {
        updateState = UpdateState.Check;
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_APP_INFO);
        Debug.LogFormat("initRes Step {0} : url = {1}", 5, GameVars.localCacheAssetPath);
        yield return StartCoroutine(DownloadVersionData(Path.Combine(GameVars.localCacheAssetPath, GetAppVersionName())));
        Debug.Log("initResWebgl : " + DecodeObjectUtils.Decode(serverData));

        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_APP_INFO_END);
        if (serverData == null || serverData.version <= 0)
        {
            updateState = UpdateState.Complete;
            yield break;
        }

        if (serverData.testServers.Count > 0)
        {
            for (int i = 0; i < serverData.testServers.Count; i++)
            {
                if (GameVersion.targetServerID == serverData.testServers[i].serverId)
                {
                    serverData.version = serverData.testServers[i].version;
                    if (!string.IsNullOrEmpty(serverData.testServers[i].forceUpdateKey))
                    {
                        serverData.forceUpdateKey = serverData.testServers[i].forceUpdateKey;
                    }
                }
            }
        }

        cacheServerAppVersion();
        var downUrl = Path.Combine(GameVars.localCacheAssetPath, "ver/" + serverData.version);
        yield return StartCoroutine(DownloadVersionInfo(Path.Combine(downUrl, versionFileName)));
        Debug.LogFormat("initRes Step {0}", 7);

        LuaFacade.SendNotification(NoticeConst.CS_TO_LUA_UPDATE_ASSET_CHECK_END);

        cacheServerAppVersion();
        AssetVersion.instance.InitServer(this.server);
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_SPLIT);
        Debug.LogFormat("initRes Step {0}", 8);
    }

    AppVersion GetAndFixedAppVersion()
    {
        if (localData != null)
        {
            if (streamAssetData == null)
            {
                streamAssetData = localData;
            }

            if (localData.forceUpdateKey != streamAssetData.forceUpdateKey)
            {
                UpdateLocal();
                localData.forceUpdateKey = streamAssetData.forceUpdateKey;
                CacheLocalVersion();
            }
            else
            {
                UpdateLocal();
                CacheLocalVersion();
            }
            return localData;
        }
        return streamAssetData;
    }

    void UpdateLocal()
    {
        if (local != null)
        {
            var removeList = new List<FileVersion>();
            foreach (var item in streamAsset.versionFiles)
            {
                var tlocal = local.versionFiles.Find(tem => tem.fileName == item.fileName);
                if (tlocal != null && tlocal.localVersion < item.localVersion)
                {
                    removeList.Add(tlocal);
                    local.versionFiles.Add(item);
                }
            }

            foreach (var item in local.versionFiles)
            {
                if (!File.Exists(string.Format("{0}{1}", GameVars.localCacheAssetPath, item.fileMD5Name)))
                {
                    var temp = streamAsset.versionFiles.Find(tem => tem.fileName == item.fileName);
                    if (temp == null || temp.localVersion != item.version)
                    {
                        item.localVersion = 0;
                    }
                }
            }

            foreach (var item in removeList)
            {
                var filePath = Path.Combine(desFileDir, item.fileMD5Name);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                local.versionFiles.Remove(item);
            }
        }
    }

    /// <summary>
    /// 检查是否变化分包资源
    /// </summary>
    [LuaInterface.NoToLuaAttribute]
    public void CheckPackageStateChangeSplitAsset()
    {
        DateTimeOffset timeOffset = new DateTimeOffset(DateTime.UtcNow);
        timeOffset = timeOffset.ToUniversalTime();
        DateTime unix_time = new DateTime(1970, 1, 1);
        long now_unix_time = (timeOffset.Ticks - unix_time.Ticks) / 10000000;

        long lastupdate_unix = now_unix_time;

        // 计算，下载时间是否超过1星期
        if (PlayerPrefs.HasKey(lastUpdateTimeUnix))
        {
            lastupdate_unix = Convert.ToInt64(PlayerPrefs.GetString(lastUpdateTimeUnix));
        }
        else
        {
            PlayerPrefs.SetString(lastUpdateTimeUnix, lastupdate_unix.ToString());
        }

        long diffTime = now_unix_time - lastupdate_unix;
        if (lastupdate_unix != 0)
        {
            if ((diffTime / (60 * 60 * 24)) >= 7)
            {
                Debug.Log("GameVars.isSplitAsset set false by unix time last 7 days!");
                Debug.Log("Install Day : " + lastupdate_unix.ToString());
                Debug.Log("Now Day : " + now_unix_time.ToString());
                Debug.Log("GameVars.isSplitAsset = false");
            }
        }

        // 计算，下载超过80%的分包的素材，切包资源
        var allVersionFilesSize = AssetVersion.instance.AllVersionFilesTotalSize;
        var downloadUsedSize = AssetVersion.instance.DownloadFileSize;
        if (downloadUsedSize > 0)
        {
            var usageRate = (double)downloadUsedSize / (double)allVersionFilesSize;
            if (usageRate >= 0.8)
            {
                Debug.Log("GameVars.isSplitAsset set false by version download over 80%!");
                Debug.Log("DownloadFileSize : " + downloadUsedSize.ToString());
                Debug.Log("allVersionFilesSize : " + allVersionFilesSize.ToString());
                Debug.Log("GameVars.isSplitAsset = false");
            }
        }
    }

    /// <summary>
    /// 当前版本信息
    /// </summary>
    public AppVersion currVersion
    {
        get
        {
            if (localData == null)
            {
                return streamAssetData;
            }
            return localData;
        }
    }

    /// <summary>
    /// 当前资源版本信息
    /// </summary>
    public ResouceVersion currResourceVersion
    {
        get
        {
            if (local == null)
            {
                return streamAsset;
            }
            else
            {
                return local;
            }
        }
    }

    /// <summary>
    /// 初始化本地，streamAssets目录和 热更新目录中版本信息
    /// </summary>
    public IEnumerator InitLocalVersionData()
    {
        string verDataFileName = GameVars.isIntranetRes ? versionPreDataFileName : versionDataFileName;
        string filePath = "";
        // streamAssets目录中的appversion
        filePath = Path.Combine(cacheRoot, verDataFileName);
        Debug.LogFormat("InitLocalVersionData Step {0}", 2);
        yield return StartCoroutine(initVersion(filePath));

        // 热更新目录中appversion
        filePath = "file://" + Path.Combine(desFileDir, verDataFileName);
        yield return StartCoroutine(initVersion(filePath));

        Debug.LogFormat("InitLocalVersionData Step {0}", 3);
        // streamAssets目录中的version
        filePath = Path.Combine(cacheRoot, versionFileName);
        yield return StartCoroutine(initFileVersion(filePath));

        // 热更新目录中version
        filePath = "file://" + Path.Combine(desFileDir, versionFileName);
        yield return StartCoroutine(initFileVersion(filePath));

        var currAppVersion = localData == null ? streamAssetData : localData;
        if (currAppVersion != null)
        {
            if (!string.IsNullOrEmpty(currAppVersion.remoteResUrl) && !GameVars.isIntranetRes)//是否使用外网地址;
                HttpHelp.rootUrl = currAppVersion.remoteResUrl;
            else if (!string.IsNullOrEmpty(currAppVersion.intranetResUrl))
                HttpHelp.rootUrl = currAppVersion.intranetResUrl;
            else
            {
                resRemoteState = UpdateAssetState.NO_NEED_UPDATE;
                yield break;
            }
        }

        yield return FixGameVersion();
        // 这里 将 热更新目录和本地缓存目录中的 application 信息做一次校验写入同步            
        GetAndFixedAppVersion();
        if (localData != null)
        {
            if (IsFindTag(localData) == false)
            {
                GameVars.isForAppleAplly = false;
            }
            Debug.Log($"InitLocalVersionData set GameVars.isForAppleAplly : {GameVars.isForAppleAplly}");
        }

        Debug.Log($"InitLocalVersionData GameVars.isForAppleAplly : {GameVars.isForAppleAplly}");
        Debug.Log($"InitLocalVersionData GameVersion.targetServerID : {GameVersion.targetServerID}");
        Debug.Log($"InitLocalVersionData localData : {DecodeObjectUtils.Decode(localData)}");
        Debug.Log($"InitLocalVersionData streamAssetData : {DecodeObjectUtils.Decode(streamAssetData)}");
        Debug.Log($"InitLocalVersionData local : {DecodeObjectUtils.Decode(local)}");
        Debug.Log($"InitLocalVersionData streamAsset : {DecodeObjectUtils.Decode(streamAsset)}");


        AssetVersion.instance.Init(streamAsset, local);
    }

    public bool IsFindTag(AppVersion version)
    {
        //  存在
        if (!string.IsNullOrEmpty(version.remoteResRealIP))
        {
            for (int i = 0; i < version.testServers.Count; i++)
            {
                if (version.testServers[i].serverId == GameVersion.targetServerID)
                {
                    Debug.Log($"InitLocalVersionData FindTag version.remoteResRealIP : {version.remoteResRealIP}, targetServerID : {version.testServers[i].serverId}");
                    return true;
                }
            }
        }
        return false;
    }

    IEnumerator FixGameVersion()
    {
        if (streamAsset == null)
        {
            yield break;
        }

        var len = streamAsset.versionFiles.Count;

        for (int i = 0; i < len; ++i)
        {
            if (streamAsset.versionFiles[i].fileName == "localGameConfig.txt")
            {
                string md5Name = AssetVersion.instance.GetMd5Name(streamAsset.versionFiles[i].fileMD5Name);
                var filePath = string.Format("{0}{1}", GameVars.streamingAssetUrl, md5Name);

                UnityWebRequest www = UnityWebRequest.Get(filePath);
                yield return www.SendWebRequest();
                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogErrorFormat("FixGameVersion Erro {0}", www.error);
                }
                else
                {
                    var jsonData = NGUIJson.jsonDecode(www.downloadHandler.text) as Hashtable;
                    if (jsonData.ContainsKey("targetServerID"))
                    {
                        GameVersion.targetServerID = jsonData["targetServerID"].ToString();
                        Debug.Log($"FixGameVersion GameVersion.targetServerID : {GameVersion.targetServerID}");
                    }
                }
                www.Dispose();
            }
        }
    }

    /// <summary>
    /// 下载服务器version信息
    /// </summary>
    /// <param name="initUrl"></param>
    /// <returns></returns>
    private IEnumerator DownloadVersionData(string initUrl, string initUrl2 = "")
    {
        if (string.IsNullOrEmpty(initUrl2))
        {
            initUrl2 = initUrl;
        }

        //用来请求版本内部数据
        UnityWebRequest webRequest;

        int count = 4;
        while (count > 0)
        {
            count--;
            string url;
            // 先尝试使用底层 IP 直连线路访问配置信息
            if (count == 3)
            {
                url = $"{ initUrl}?ver={UnityEngine.Random.Range(1, 99999)}";
            }
            // 再尝试使用加速域名的底层 IP 直连线路访问配置信息
            else if (count == 2)
            {
                url = $"{ initUrl}?ver={UnityEngine.Random.Range(1, 99999)}";
            }
            // 尝试 使用 非加速的 IP 直连线路访问配置信息
            else if (count == 1)
            {
                url = $"{ initUrl2}?ver={UnityEngine.Random.Range(1, 99999)}";
            }
            // 尝试 使用 加速的非 IP 直连线路访问配置信息
            else
            {
                url = $"{ initUrl2}?ver={UnityEngine.Random.Range(1, 99999)}";
            }

            webRequest = UnityWebRequest.Get(url);
            webRequest.downloadHandler = new DownloadHandlerBuffer();

            webRequest.timeout = 10;

            float startT = Time.realtimeSinceStartup;
            webRequest.SendWebRequest();
            while (!webRequest.isDone)
            {
                if ((Time.realtimeSinceStartup - startT) > webRequest.timeout)
                {
                    Debug.LogError($">>>>>>>>版本文件读取超时, url = {url}, error = {webRequest.error}");
                    // 读取错误
                    if (count <= 0)
                    {
                        resRemoteState = UpdateAssetState.ERROR_DOWNLOAD;
                        webRequest.Dispose();
                        yield break;
                    }
                    webRequest.Abort();
                }
                yield return null;
            }
            if (webRequest.downloadProgress <= 0.99f || !string.IsNullOrEmpty(webRequest.error) || webRequest.downloadHandler.data.Length == 0)
            {
                Debug.LogWarning($">>>>>>>>appVersion.dat版本文件读取错误, url = {url}, error = {webRequest.error}");
                // 读取错误
                webRequest.Dispose();
                if (count <= 0)
                {
                    resRemoteState = UpdateAssetState.ERROR_DOWNLOAD;
                    yield break;
                }
            }
            else
            {
                serverData = getVersionData(webRequest.downloadHandler.data);
                webRequest.Dispose();
                if (serverData != null)
                {
                    break;
                }

                // 解析服务器配置失败
                if (count <= 0)
                {
                    resRemoteState = UpdateAssetState.ERROR_DOWNLOAD;
                    yield break;
                }
            }
        }
    }

    /// <summary>
    /// 下载服务器version信息
    /// </summary>
    /// <param name="initUrl"></param>
    /// <returns></returns>
    private IEnumerator DownloadVersionInfo(string initUrl)
    {
        //用来请求版本信息
        UnityWebRequest webRequest;
        byte[] bytes;

        int count = 3;
        while (count > 0)
        {
            count--;

            string url;
            if (count == 2)
            {
                url = initUrl;
            }
            else
            {
                url = $"{ initUrl}?ver={UnityEngine.Random.Range(1, 99999)}";
            }
            webRequest = UnityWebRequest.Get(url);
            webRequest.downloadHandler = new DownloadHandlerBuffer();

            webRequest.timeout = 10;

            float startT = Time.realtimeSinceStartup;
            webRequest.SendWebRequest();
            while (!webRequest.isDone)
            {
                if ((Time.realtimeSinceStartup - startT) > webRequest.timeout)
                {
                    resRemoteState = UpdateAssetState.ERROR_DOWNLOAD;
                    Debug.LogError($">>>>>>>>版本文件读取超时, url = {url}, error = {webRequest.error}");
                    webRequest.Dispose();
                    yield break;
                }

                yield return null;
            }
            if (!string.IsNullOrEmpty(webRequest.error))
            {
                Debug.LogError($">>>>>>>>版本文件读取错误, url = {url}, error = {webRequest.error}");
                webRequest.Dispose();
                // 读取错误
                if (count <= 0)
                {
                    resRemoteState = UpdateAssetState.ERROR_DOWNLOAD;
                    yield break;
                }
            }
            else
            {
                bytes = webRequest.downloadHandler.data;
                server = getVersionInfo(bytes);
                webRequest.Dispose();
                if (server != null)
                {
                    yield break;
                }

                if (count <= 0)
                {
                    resRemoteState = UpdateAssetState.ERROR_DOWNLOAD;
                    yield break;
                }
            }
        }
    }


    /// <summary>
    /// 删除本地资源文件,释放空间
    /// </summary>
    private void deleteLocalOldRes()
    {
        if (!GameVars.isHotUpdate)
            return;

        if (local == null)
            return;

        int i = 0, length = local.versionFiles.Count;
        List<FileVersion> removeList = new List<FileVersion>();
        for (; i < length; i++)
        {
            FileVersion localInfo = local.versionFiles[i];
            var serverTmpInfo = this.server.versionFiles.Find(tem => tem.fileName == localInfo.fileName);
            if (serverTmpInfo == null || serverTmpInfo.version != localInfo.localVersion)
            {
                if (serverTmpInfo == null)
                {
                    removeList.Add(localInfo);
                }

                var filePath = Path.Combine(desFileDir, localInfo.fileMD5Name);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
        }

        for (int m = 0; m < removeList.Count; m++)
        {
            local.versionFiles.Remove(removeList[m]);
        }
    }

    /// <summary>
    /// 初始化本地资源列表
    /// </summary>
    private void initLocalRes(bool isForAppleAplly)
    {
        PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS);
        Debug.LogFormat("local.version = {0}", local == null ? -1 : local.version);
        Debug.LogFormat("steam.version = {0}", streamAsset == null ? -1 : streamAsset.version);
        Debug.LogFormat("server.version = {0}", this.server.version);

        // 没有servers文件退出
        if (serverData == null || this.server == null)
        {
            Debug.LogWarning(">>>>>>>服务器或者是streamAssets文件夹中没有文件：appVersion.dat");
            return;
        }

        // 没有更新退出
        AppVersion currentData = (localData != null ? localData : streamAssetData);
        if (this.server.version == currentData.version && GameVars.isMinPackage == false && !GameVars.GetIsForAppleAplly())
        {
            Debug.Log("erver.version == currentData.version");
            return;
        }

        if (localData == null)
        {
            Debug.Log("localData == null");
            localData = streamAssetData;
        }

        // 没有本地资源，拷贝本包中的
        if (local == null)
        {
            Debug.Log("local = null");
            if (isForAppleAplly)
            {
                local = streamAsset;
            }
            else
            {
                local = new ResouceVersion();
                local.version = 0;
            }
        }

        if (this.server.version == local.version && GameVars.isMinPackage == false && !GameVars.GetIsForAppleAplly())
        {
            // 本地已经下载过，服务器是旧版本（回滚）
            Debug.Log("server.version == local.version");
            cacheServerAppVersion();
            return;
        }

        if (local == streamAsset)
        {
            MemoryStream memeryStream = new MemoryStream();
            ProtoBuf.Serializer.Serialize(memeryStream, streamAsset);
            memeryStream.Position = 0;
            local = ProtoBuf.Serializer.Deserialize<ResouceVersion>(memeryStream);
        }

        // 强制更新了游戏key
        if (serverData.forceUpdateKey != localData.forceUpdateKey)
        {
            resRemoteState = UpdateAssetState.FORCE_UPDATE;
            Debug.Log(">>>>>需要强制更新，去网站重新下载安装包");
            TipCenter.ShowPopTip(LocalGameConfig.GetValue("loadingForceUpdate"));
            return;
        }

        Debug.Log(this.server.version + ">>>>>>>" + local.version + ">>>>>>>>" + serverData.forceUpdateKey + ">>>>>>>>" + localData.forceUpdateKey);
        var isStateAppleApply = GameVars.GetIsForAppleAplly();
        //切资源前开启了强更，考虑到 appversion 文件的缓存不会自行删除更新，所以需要根据本地资源记录过去强更资源，否则会出现强更资源文件丢失的情况
        int localVersionFlag = isStateAppleApply? local.version : streamAsset.version;
        //需要下载资源
        if (this.server.version != local.version || GameVars.isMinPackage || isStateAppleApply)
        {
            long totleCount = 0;
            foreach (FileVersion item in this.server.versionFiles)
            {

                if (local != null)
                {
                    var localF = local.versionFiles.Find(tem => tem.fileName == item.fileName);
                    if (localF == null && streamAsset != null)
                    {
                        localF = streamAsset.versionFiles.Find(tem => tem.fileName == item.fileName);
                    }
                    if (localF != null && localF.forceUpdate)
                    {
                        Debug.LogFormat(">>>>>:需要forceUpdate下载的资源名字：{0}, 本地版本：{1}，远端版本：{2}", item.fileName, item.localVersion, item.version);
                        downLoadDatas.Add(item);
                        totleCount += item.size;
                    }
                    else if ((localF == null || localF.localVersion != item.version) && (item.version > localVersionFlag || (localF != null && NeedAbsDownloadFile(localF))))
                    {
                        Debug.LogFormat(">>>>>:需要下载的资源名字：{0}, 本地版本：{1}，远端版本：{2}", item.fileName, item.localVersion, item.version);
                        downLoadDatas.Add(item);
                        totleCount += item.size;
                    }
                }
                else if (streamAsset != null)
                {
                    var streamF = streamAsset.versionFiles.Find(tem => tem.fileName == item.fileName);
                    if (streamF != null && streamF.forceUpdate)
                    {
                        Debug.LogFormat(">>>>>:需要forceUpdate下载的资源名字2：{0}, 本地版本：{1}，远端版本：{2}", item.fileName, item.localVersion, item.version);
                        downLoadDatas.Add(item);
                        totleCount += item.size;
                    }
                    // versionFiles相对streamAsset的资源有变化 且 (发现最新版本远端文件 或者 本地版本旧) 且 远端版本文件小于defaultAsset的大小（XLua.dll资源强制下载）
                    else if ((streamF == null || streamF.localVersion != item.version) && (item.version > localVersionFlag || (streamF != null && NeedAbsDownloadFile(streamF))))
                    {
                        Debug.LogFormat(">>>>>:需要下载的资源名字2：{0}, 本地版本：{1}，远端版本：{2}", item.fileName, item.localVersion, item.version);
                        downLoadDatas.Add(item);
                        totleCount += item.size;
                    }
                }
            }
            totleSize = totleCount;
            updateState = UpdateState.None;
        }
        else
        {
            cacheServerAppVersion();
        }
    }

    // 检查是否需要强制下载的文件
    public static bool NeedAbsDownloadFile(FileVersion file)
    {
        if (file == null)
        {
            return false;
        }
        if (file.fileName.Contains("dll.bytes"))
        {
            return true;
        }
        if (file.fileName.ToLower().Contains("ui/font") || file.fileName.ToLower().Contains("loadingui.bundle") ||
            file.fileName.ToLower().Contains("shader/s_common") || file.fileName.ToLower().Contains("ui/common"))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 升级本地数据
    /// </summary>
    /// <returns></returns>
    IEnumerator UpgradeLocalData()
    {
        if (local == null)
        {
            local = new ResouceVersion();
        }

        Debug.Log($"UpgradeLocalData version : {this.server.version}");
        local.version = this.server.version;
        local.versionFiles.Clear();

        LuncherAssetBundleEncrypt.Fix(); // 修复 Luancher 工程里的 Asset Bundle 密钥值
        AssetBundleEncrypt.FixRiverHead(GameVersion.platform);   // 修复 加解密 目录文件的 密钥值

        int i = 0, count = streamAsset.versionFiles.Count;
        while (i < count)
        {
            float progress = (float)i / (float)streamAsset.versionFiles.Count;
            AppFacade.instance.SendNotification("LOADING_UPDATE_IOS_APPLY_PROGRESS", progress);

            var streamF = streamAsset.versionFiles[i];
            var serverF = this.server.versionFiles.Find(item => item.fileName == streamF.fileName);
            if (serverF != null)
            {
                FileVersion newF = new FileVersion();
                newF.version = serverF.version;
                newF.localVersion = 0;
                newF.fileMD5Name = serverF.fileMD5Name;
                newF.fileName = serverF.fileName;
                newF.forceUpdate = serverF.forceUpdate;
                newF.resFileMD5Name = serverF.resFileMD5Name;
                newF.size = serverF.size;

                if (streamF.localVersion > 0 && streamF.resFileMD5Name == serverF.resFileMD5Name)
                {
                    var filePath = Path.Combine(GameVars.streamingAssetUrl, streamF.fileMD5Name);
                    var toFilePath = Path.Combine(desFileDir, newF.fileMD5Name);

                    if (!File.Exists(toFilePath))
                    {
                        using (UnityWebRequest www = UnityWebRequest.Get(filePath))
                        {
                            www.downloadHandler = new DownloadHandlerBuffer();
                            yield return www.SendWebRequest();

                            if (string.IsNullOrEmpty(www.error))
                            {
                                // 返回成功数据
                                var bytes = www.downloadHandler.data;
                                var extension = Path.GetExtension(newF.fileName);
                                Debug.Log("UpgradeLocalData path: " + newF.fileName + ",type: " + extension);
                                // 可以根据扩展名来区别對待
                                if (extension.ToLower() == ".unity3d") // 以.unity3d作为扩展名（AB包扩展名）
                                {
                                    bytes = AssetBundleEncrypt.UnEncryptAsset(bytes); // 使用Outer的秘钥表
                                }
                                if (extension.ToLower() == ".bytes") // 以.bytes作为扩展名（.bytes扩展名）
                                {
                                    bytes = LuncherAssetBundleEncrypt.UnEncryptZip(bytes, 0);
                                }
                                File.WriteAllBytes(toFilePath, bytes);
                                newF.localVersion = serverF.version;
                            }
                            else
                            {
                                Debug.Log($"UpgradeLocalData Copy file Error : {filePath} :{File.Exists(filePath)}, to : {toFilePath} : {File.Exists(toFilePath)}, error: {www.error}");
                            }
                        }
                    }
                    else
                    {
                        newF.localVersion = serverF.version;
                        Debug.Log($"UpgradeLocalData Copy file Exists : {filePath} :{File.Exists(filePath)}, to : {toFilePath} : {File.Exists(toFilePath)}");
                    }
                }

                local.versionFiles.Add(newF);

                Debug.Log($"UpgradeLocalData file : {newF.fileName} to version : {newF.localVersion}, md5Name : {newF.fileMD5Name}");
            }
            ++i;
        }
        AssetVersion.instance.Init(new ResouceVersion(), local);
        CacheLocalVersion();
        Debug.Log($"UpgradeLocalData version done : {local.version}");
    }
    /// <summary>
    /// 读取本地压缩包，version信息
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    private IEnumerator initVersion(string filePath)
    {
        UnityWebRequest www = UnityWebRequest.Get(filePath);
        www.downloadHandler = new DownloadHandlerBuffer();
        yield return www.SendWebRequest();

        if (string.IsNullOrEmpty(www.error))
        {
            var appVersion = getVersionData(www.downloadHandler.data);
            if (filePath.Contains(cacheRoot))
            {
                streamAssetData = appVersion;
            }
            else
            {
                localData = appVersion;
            }
            www.Dispose();
        }
        else
        {
            Debug.Log(filePath + ">>>" + www.error);
            www.Dispose();
        }
    }


    /// <summary>
    /// 读取本地压缩包file version信息
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    private IEnumerator initFileVersion(string filePath)
    {
        UnityWebRequest www = new UnityWebRequest(filePath, UnityWebRequest.kHttpVerbGET);
        www.downloadHandler = new DownloadHandlerBuffer();
        yield return www.SendWebRequest();

        if (string.IsNullOrEmpty(www.error) && www.downloadHandler.data.Length > 10)
        {
            var bytes = www.downloadHandler.data;
            yield return 0;
            Debug.Log("initFileVersion : " + filePath);
            var fileVersion = getVersionInfo(bytes);
            if (filePath.Contains(cacheRoot))
            {
                streamAsset = fileVersion;

                if (fileVersion == null)
                {
                    Debug.Log("initFileVersion streamAsset : null");
                }
                else
                {
                    Debug.Log("initFileVersion streamAsset : " + fileVersion.version);
                }
            }
            else
            {
                local = fileVersion;

                if (fileVersion == null)
                {
                    Debug.Log("initFileVersion local : null");
                }
                else
                {
                    Debug.Log("initFileVersion local : " + fileVersion.version);
                }
            }
        }
        else
        {
            Debug.Log(filePath + ">>>" + www.error);
        }
        www.Dispose();
    }

    private ResouceVersion getVersionInfo(byte[] bytes)
    {
        try
        {
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(bytes, 0, bytes.Length);
            memoryStream.Position = 0;
            ResouceVersion result = ProtoBuf.Serializer.Deserialize<ResouceVersion>(memoryStream);
            memoryStream.Close();
            memoryStream.Dispose();
            return result;
        }
        catch (Exception e)
        {
            Debug.LogWarningFormat("getVersionInfo error, bytes : {0}, info : {1}", bytes.Length, e.Message);
            return null;
        }
    }

    private AppVersion getVersionData(byte[] bytes)
    {
        try
        {
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(bytes, 0, bytes.Length);
            memoryStream.Position = 0;

            AppVersion result = ProtoBuf.Serializer.Deserialize<AppVersion>(memoryStream);
            memoryStream.Close();
            memoryStream.Dispose();
            return result;
        }
        catch (Exception e)
        {
            Debug.LogWarningFormat("getVersionData error, bytes : {0}, info : {1}", bytes.Length, e.Message);
            return null;
        }
    }


    /// <summary>
    /// 缓存更新客户端资源版本信息
    /// </summary>
    private void cacheServerAppVersion()
    {
        AssetVersion.instance.SaveLocalVersionFile();

        string filePath = Path.Combine(desFileDir, GetAppVersionName());
        MemoryStream memoryStream = new MemoryStream();
        ProtoBuf.Serializer.Serialize(memoryStream, serverData);

        memoryStream.Position = 0;
        Debug.Log($"copyFile: cacheServerAppVersion memoryStream.Length{memoryStream.Length},filePath:{filePath}");
        copyFile(memoryStream.ToArray(), filePath);

        localData = serverData;
    }

    private void CacheLocalVersion()
    {
        string filePath = Path.Combine(desFileDir, versionFileName);
        MemoryStream memoryStream = new MemoryStream();
        ProtoBuf.Serializer.Serialize(memoryStream, local);
        memoryStream.Position = 0;
        copyFile(memoryStream.ToArray(), filePath);
    }

    private void copyFile(byte[] bytes, string targetPath)
    {
        var dir = Path.GetDirectoryName(targetPath);
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }

        if (File.Exists(targetPath))
        {
            File.Delete(targetPath);
        }

        FileStream objFileStream = File.Open(targetPath, FileMode.Create, FileAccess.Write);
        objFileStream.Write(bytes, 0, bytes.Length);
        objFileStream.Flush();
        objFileStream.Dispose();
        Debug.Log($"copyFile: {targetPath}, bytes.Length: {bytes.Length}, stack: {new System.Diagnostics.StackFrame(0, true)}");
    }

    /// <summary>
    /// 是否检查更新
    /// </summary>
    /// <returns></returns>
    public long checkUpdate()
    {
        return totleSize;
    }

    public LoadingUI loadingUI;
    /// <summary>
    /// 开始更新资源
    /// </summary>
    public void startUpdateAsset()
    {
        // 没有需要下载的资源
        if (totleSize == 0)
        {
            updateState = UpdateState.None;
            loadingUI.changeState(LoadingUI.PanelState.UpdateComplete);
            loadingUI.onUpdateComplete();
            return;
        }
        updateState = UpdateState.Update;
        AssetVersion.instance.InitServer(this.server);
        loadingUI.changeState(LoadingUI.PanelState.Update);
        HttpPreDldFile.instance.Load(downLoadDatas, desFileDir, (int)totleSize, onDownLoadAssetComplete);
        
    }

    /// <summary>
    /// 下载更新完成
    /// </summary>
    private void onDownLoadAssetComplete()
    {
        updateState = UpdateState.Complete;
    }
    public static string GetAppVersionName()
    {
        if (GameVars.isPreUpdate)
        {
            TipCenter.ShowPopTip("使用appPreVersion.dat");
            return versionPreDataFileName;
        }
        return versionDataFileName;
    }
    private void Update()
    {
        if (updateState == UpdateState.None)
            return;
        if (updateState == UpdateState.Extrace)
        {
            float p = (float)extraceIndex / (float)streamAsset.versionFiles.Count;
            loadingUI.UpdateLoadSceneProgress(p);
        }
        else if (updateState == UpdateState.Check)
        {

        }
        else if (updateState == UpdateState.Update)
        {
            if (httpHelp != null)
            {
                loadingUI.UpdateLoadSceneProgress(HttpPreDldFile.instance.downloadProgress);
                loadingUI.updateDownLoadSpeed(HttpPreDldFile.instance.currDownloadSize, HttpPreDldFile.instance.maxLoadSize);
                if (!hasUploadDot50 && HttpPreDldFile.instance.downloadProgress > 0.5f)
                {
                    PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_50);
                    hasUploadDot50 = true;
                }
            }
        }
        else if (updateState == UpdateState.Complete)
        {
            Debug.Log(">>>下载完完成");
            updateState = UpdateState.None;
            loadingUI.UpdateLoadSceneProgress(1);
            loadingUI.updateDownLoadSpeed(HttpPreDldFile.instance.maxLoadSize, HttpPreDldFile.instance.maxLoadSize);
            loadingUI.changeState(LoadingUI.PanelState.UpdateComplete);
            loadingUI.onUpdateComplete();

            AssetVersion.instance.InitServer(this.server);

            if (GameVars.isMinPackage)
            {
                PlayerPrefs.SetInt("IsMinPackage", 1);
            }

            // 保存版本
            AssetVersion.instance.SaveLocalVersionFile();

            cacheServerAppVersion();
            PrintDotManager.ins.PrintDot(EnumPrintDotType.START_UPDATE_ASSETS_END);
        }
    }

    /// <summary>
    /// 检查线上是否有testServer
    /// </summary>
    public bool IsTestServer()
    {
        if (currVersion != null)
        {
            AppVersion tmp = currVersion;
            if (serverData != null)
            {
                tmp = serverData;
            }

            int count = tmp.testServers.Count;
            if (count > 0)
            {
                for (int i = 0; i < count; ++i)
                {
                    if (string.Equals(GameVersion.targetServerID, tmp.testServers[i].serverId) && tmp.testServers[i].serverName.Contains("test"))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}
