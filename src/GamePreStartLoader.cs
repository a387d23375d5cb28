/*
 * Loads, once before the game proper, the loading-screen texture and two UI bundles (font and
 * LoadingUI), decrypting the bytes first when bundle encryption is on. Each file is read from the
 * local cache when it exists there and otherwise from the streaming-assets url. PreStartLoader
 * runs the local game config, then LoadLoadingTexture, then the UI bundles, which it loads only
 * when raw resources are not in use. Every bundle loaded is recorded by its logical path in
 * bundleDic and md5NameDic, which GameStartLoader later reads to decide whether a bundle can be
 * kept or must be loaded again. The UI bundles also go into the loader's data cache, so later
 * lookups find them already loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LoadUtil;
using PluginsBridge;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// 游戏开始前的加载器 加载一些基础资源 预先加载的不会被卸载
/// </summary>
public class GamePreStartLoader
{
    /// <summary>
    /// Root prefab taken from the LoadingUI bundle; it stays null when that bundle fails to load or
    /// when raw resources are used.
    /// </summary>
    static public GameObject loadingAsset;
    #region 预先缓存主包资源
    //cache new downloaded assets
    public static Dictionary<string, AssetBundle> bundleDic = new Dictionary<string, AssetBundle>();
    /// <summary>
    /// Keyed by logical asset path, with the value being the name GetMd5Name returned when the
    /// bundle was loaded. bundleDic uses the same keys, and because both are filled with Add,
    /// loading the same path twice throws.
    /// </summary>
    public static Dictionary<string, string> md5NameDic = new Dictionary<string, string>();
    #endregion


    /// <summary>
    /// 游戏进来之前加载只会加载一次 先是加载界面的资源
    /// </summary>
    public static IEnumerator PreStartLoader()
    {
        Debug.Log("[GPSL] PreStartLoader enter"
         + " isLoadRawRes=" + GameVars.isLoadRawRes
         + " loaderNull=" + (GameVars.loader == null)
         + " preBundleCount=" + bundleDic.Count
         + " preMd5Count=" + md5NameDic.Count);
        yield return LocalGameConfig.LocalGameConfigJson();
        yield return LoadLoadingTexture();
        // With raw resources only the config and loading texture above are loaded, and no UI
        // bundle is read here.
        if (!GameVars.isLoadRawRes)
        {
            //加载主包
            float startT = Time.realtimeSinceStartup;
            // Sum of downloadedBytes over both bundles, reported in MB at the end; for example,
            // 3145728 bytes prints as 3.00m.
            ulong totoleSize = 0;
            //****关键：后续的主界面会使用到这个资源 所以要先加载 然后实例化到loader的dataCache里****


            List<string> list = new List<string>();
            list.Add("UI/Font.unity3d");
            list.Add("UI/ModuleUI/LoadingUI.bundle.unity3d");
            for (int i = 0; i < list.Count; i++)
            {
                string fileName = AssetVersion.instance.GetMd5Name(list[i]);
                Debug.LogWarning(list[i] + " |:| " + fileName);
                string bundlePath = string.Format("{0}{1}", GameVars.localCacheAssetPath, fileName);
                if (!System.IO.File.Exists(bundlePath))
                {
                    bundlePath = string.Format("{0}{1}", GameVars.streamingAssetUrl, fileName);
                }
                else
                {
                    bundlePath = "file://" + bundlePath;
                }

                float t = Time.realtimeSinceStartup;
                Debug.Log("Download Pre : " + list[i]);
                UnityWebRequest www = UnityWebRequest.Get(bundlePath);
                // Encrypted bundles must arrive as raw bytes so they can be decrypted before
                // loading. Plain ones are built straight into an AssetBundle, and a crc of 0 means
                // no CRC check.
                if (GameVars.isAssetBundleEncrypt)
                {
                    www.downloadHandler = new DownloadHandlerBuffer();
                }
                else
                {
                    www.downloadHandler = new DownloadHandlerAssetBundle(www.url, 0);
                }


                yield return www.SendWebRequest();
                AssetBundle bundle = null;
                // A failed request skips the entry entirely, so neither dictionary nor the data
                // cache gets it, and GameStartLoader treats the path as never pre-loaded.
                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("加载资源错误：" + bundlePath);
                    www.Dispose();
                    continue;
                }

                if (GameVars.isAssetBundleEncrypt)
                {
                    var bytesData = www.downloadHandler.data;

                    Debug.LogWarning(list[i] + " : Pre UnEncryptAsset");
                    bytesData = AssetBundleEncrypt.UnEncryptAsset(bytesData, false);
                    Debug.LogWarning(list[i] + " : Done UnEncryptAsset");

                    Debug.LogWarning(list[i] + " : Pre LoadFromMemory");
                    // The decrypted bytes are loaded asynchronously, and the coroutine waits on
                    // the request before reading assetBundle.
                    var request = AssetBundle.LoadFromMemoryAsync(bytesData);
                    yield return request;
                    bundle = request.assetBundle;
                }
                else
                {
                    bundle = DownloadHandlerAssetBundle.GetContent(www);
                }

                float s = Time.realtimeSinceStartup;
                totoleSize += www.downloadedBytes;

                Debug.Log("Download Done :  " + list[i] + " ! UseT : " + (s - t).ToString("F2") + ", size : " + ((float)www.downloadedBytes / 1024 / 1024).ToString("F2") + "mb");
                www.Dispose();

                // A null bundle is only logged, as an error in debug builds and as a warning
                // otherwise, and nothing is cached for it.
                if (bundle == null)
                {
                    if (GameVars.isDebug)
                        Debug.LogError(">>>>>没有加载到资源bundle：" + bundlePath);
                    else
                        Debug.LogWarning(">>>>>没有加载到资源bundle：" + bundlePath);
                }
                else
                {
                    // Only the LoadingUI bundle supplies loadingAsset, taken by the asset name
                    // LoadingUI.
                    if ("UI/ModuleUI/LoadingUI.bundle.unity3d" == list[i])
                    {
                        loadingAsset = (bundle.LoadAsset("LoadingUI") as GameObject);
                    }
                    bundleDic.Add(list[i], bundle);
                    md5NameDic.Add(list[i], fileName);
                    //每次CacheBundleManager要卸载之前的资源 如果卸载了之前的资源 都会使用到 因此要重新加载
                    var dataCache = GameVars.loader.GetDataCache();
                    var url = GameVars.loader.ConvertUrl(list[i]);
                    dataCache[url] = AssetReference.Create(bundle);
                    Debug.Log("[GPSL] CachePreBundle item=" + list[i]
                     + " fileName=" + fileName
                     + " bundleNull=" + (bundle == null)
                     + " dataCacheUrl=" + url
                     + " loadingAssetNull=" + (loadingAsset == null));
                }
            }

            var endT = Time.realtimeSinceStartup;
            Debug.Log("GamePreStartLoader::PreStartLoader useT: " + (endT - startT).ToString("F2")
            + "s, totoleSize: " + ((float)totoleSize / 1024 / 1024).ToString("F2") + "m");
            PrintDotManager.ins.PrintDot(EnumPrintDotType.START_LOADING_MAIN_ASSETS_BUNDLE_END);
            yield return null;
        }
        else
        {
            yield return null;
        }
    }

    /// <summary>
    /// Chooses the loading-texture bundle, loads it the same way as the UI bundles, keeps the
    /// texture in LoadingUI and then unloads the bundle while keeping the texture.
    /// </summary>
    public static IEnumerator LoadLoadingTexture()
    {
        Debug.Log("[GPSL] LoadLoadingTexture enter"
         + " isUseSdkLogin=" + GameVars.isUseSdkLogin
         + " bridgeControlNull=" + (BridgeControl.Instance == null)
         + " preBundleCount=" + bundleDic.Count
         + " preMd5Count=" + md5NameDic.Count);
        // The channel defaults to gm and, with SDK login, comes from the bridge's main channel; it
        // forms names such as gm_loading_1.
        var channel = "gm";
        if (GameVars.isUseSdkLogin)
        {
            var bridgeControl = BridgeControl.Instance;
            Debug.Log("[GPSL] LoadLoadingTexture ResolveChannel bridgeControlNull="
             + (bridgeControl == null));
            var bridge = bridgeControl != null ? bridgeControl.bridge : null;
            Debug.Log("[GPSL] LoadLoadingTexture ResolveChannel bridgeNull="
             + (bridge == null) + " bridgeType=" + (bridge == null ? "null" : bridge.GetType().Name));
            if (bridge != null)
                channel = bridge.getMainChannel();
            Debug.Log("[GPSL] LoadLoadingTexture ResolveChannel mainChannel=" + channel);
        }
        // The loop runs once, for index 1, so only loadingTexture1 is filled here, and the tail
        // below copies it into loadingTexture2.
        for (var i = 1; i <= 1; ++i)
        {
            var textureName = channel + "_loading_" + i;
            var loading_url = string.Format("Texture/Loading/{0}.unity3d", textureName);

            string mapLoadingTextureName = MajiaPackage.GetMajiaLoadingTextureName();
            // The alternate texture name replaces the channel one only when GetMd5Name maps its
            // url to something other than the url itself; otherwise the channel name stays.
            if (!string.IsNullOrEmpty(mapLoadingTextureName))
            {
                Debug.Log("[GPSL] LoadLoadingTexture subTextureName=" + mapLoadingTextureName);
                var mapLoadingUrl = string.Format("Texture/Loading/{0}.unity3d", mapLoadingTextureName);
                if (AssetVersion.instance.GetMd5Name(mapLoadingUrl) != mapLoadingUrl)
                {
                    textureName = mapLoadingTextureName;
                    loading_url = mapLoadingUrl;
                }
            }

            string fileName = AssetVersion.instance.GetMd5Name(loading_url);

            string bundlePath = string.Format("{0}{1}", GameVars.localCacheAssetPath, fileName);
            if (!System.IO.File.Exists(bundlePath))
            {
                bundlePath = string.Format("{0}{1}", GameVars.streamingAssetUrl, fileName);
            }
            else
            {
                bundlePath = "file://" + bundlePath;
            }

            float t = Time.realtimeSinceStartup;
            Debug.Log("Download Pre : " + bundlePath);
            UnityWebRequest www = UnityWebRequest.Get(bundlePath);
            if (GameVars.isAssetBundleEncrypt)
            {
                Debug.Log(string.Format("river DownloadHandlerBuffer : {0}", GameVars.isAssetBundleEncrypt));
                www.downloadHandler = new DownloadHandlerBuffer();
            }
            else
            {
                Debug.Log(string.Format("river DownloadHandlerAssetBundle : {0}", GameVars.isAssetBundleEncrypt));
                www.downloadHandler = new DownloadHandlerAssetBundle(www.url, 0);
            }


            yield return www.SendWebRequest();

            // If the chosen texture cannot be downloaded, the gm texture is tried once along the
            // same cache-then-streaming path. If that also fails, nothing is cached and the
            // loading texture is not set here.
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.LogWarning("[GPSL] LoadLoadingTexture first download failed loadingUrl=" + loading_url
                 + " bundlePath=" + bundlePath + " error=" + www.error + " fallback=gm_loading_" + i);
                www.Dispose();
                textureName = "gm_loading_" + i;
                loading_url = string.Format("Texture/Loading/{0}.unity3d", textureName);
                fileName = AssetVersion.instance.GetMd5Name(loading_url);
                bundlePath = string.Format("{0}{1}", GameVars.localCacheAssetPath, fileName);
                if (!System.IO.File.Exists(bundlePath))
                {
                    bundlePath = string.Format("{0}{1}", GameVars.streamingAssetUrl, fileName);
                }
                else
                {
                    bundlePath = "file://" + bundlePath;
                }
                www = UnityWebRequest.Get(bundlePath);
                if (GameVars.isAssetBundleEncrypt)
                {
                    www.downloadHandler = new DownloadHandlerBuffer();
                }
                else
                {
                    www.downloadHandler = new DownloadHandlerAssetBundle(www.url, 0);
                }
                yield return www.SendWebRequest();
                if (!string.IsNullOrEmpty(www.error))
                {
                    www.Dispose();
                    continue;
                }
            }
            AssetBundle bundle = null;
            if (string.IsNullOrEmpty(www.error))
            {
                if (GameVars.isAssetBundleEncrypt)
                {
                    var bytesData = www.downloadHandler.data;
                    // Unlike the UI bundles, the decrypted texture bundle is loaded synchronously.
                    bundle = AssetBundle.LoadFromMemory(
                    AssetBundleEncrypt.UnEncryptAsset(bytesData, false));
                }
                else
                {
                    bundle = DownloadHandlerAssetBundle.GetContent(www);
                }

                float s = Time.realtimeSinceStartup;

                Debug.Log(string.Format("Download Done :  {0} ! UseT : {1} size : {2}mb", bundle, (s - t).ToString("F2"), ((float)www.downloadedBytes / 1024 / 1024).ToString("F2")));
                www.Dispose();
                if (bundle == null)
                    continue;
                // The path is recorded even though the bundle is unloaded below, so
                // GameStartLoader can still compare its md5 name; after a fallback, the key is the
                // gm path.
                bundleDic.Add(loading_url, bundle);
                md5NameDic.Add(loading_url, fileName);
                Debug.Log("[GPSL] CacheLoadingTexture key=" + loading_url
                 + " fileName=" + fileName
                 + " textureName=" + textureName
                 + " bundleNull=" + (bundle == null));
                // The texture asset has the same name as the bundle's file stem, for example
                // gm_loading_1 inside Texture/Loading/gm_loading_1.unity3d.
                if (i == 1)
                    LoadingUI.loadingTexture1 = bundle.LoadAsset(textureName) as Texture;
                else if (i == 2)
                    LoadingUI.loadingTexture2 = bundle.LoadAsset(textureName) as Texture;
                Debug.Log("[GPSL] CacheLoadingTexture unload-after-cache key=" + loading_url
                 + " sameRef=" + (bundleDic.ContainsKey(loading_url)
                 && bundleDic[loading_url] == bundle));
                // Unload(false) frees the bundle but leaves the texture already loaded from it
                // alive, so LoadingUI keeps a usable texture.
                bundle.Unload(false);
                Debug.Log("[GPSL] CacheLoadingTexture unloaded key=" + loading_url);
            }
        }

        // The second slot falls back to the first, so both references are set whenever the first
        // texture loaded.
        if (LoadingUI.loadingTexture2 == null)
        {
            LoadingUI.loadingTexture2 = LoadingUI.loadingTexture1;
        }
    }
}
