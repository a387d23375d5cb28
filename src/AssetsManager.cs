/*
 * Manages the assets held by the shared loader GameVars.loader. It pulls objects out of cached
 * bundles or containers and disposes cached entries by exact url or by url prefix. Its collection
 * pass lets Unity unload unused assets and then drops cache entries whose asset is gone. Urls
 * marked for manual destruction are excluded from every automatic disposal and collection.
 * Separately, it keeps per-key reference counts in two dictionaries, one for single keys and one
 * for folders.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using LoadUtil;

/// <summary>
/// 资产管理
/// 
/// </summary>
public class AssetsManager
{
    private static Dictionary<string, int> refDic;
    private static Dictionary<string, bool> keepLiveDic;
    private static Dictionary<string, int> refDicFolder;
    public static System.Action fnCollectComplete;
    /// <summary>
    /// True from Collect until InternalCollect finishes, which blocks a second collection pass in
    /// the meantime.
    /// </summary>
    private static bool isWaitingGC;
    /// <summary>
    /// Urls that ClearAsset, ClearAssetsByPath and InternalCollect skip; lookups are
    /// case-sensitive.
    /// </summary>
    private static Dictionary<string, bool> dicManuallyDestroyUrl;
    private static List<string> clearAssetsByPathTmpList;
    private static List<string> internalCollectList;

    static AssetsManager()
    {
        refDic = new Dictionary<string, int>();
        keepLiveDic = new Dictionary<string, bool>();
        refDicFolder = new Dictionary<string, int>();
        clearAssetsByPathTmpList = new List<string>();
        internalCollectList = new List<string>();
        // Reset only touches the three reference dictionaries, which must already be created when
        // it runs.
        Reset();
        dicManuallyDestroyUrl = new Dictionary<string, bool>();
    }

    [NoToLua]
    public static void DebugShow()
    {
        string text = "Count: " + refDic.Count.ToString() + "\n";
        foreach (KeyValuePair<string, int> pair in refDic)
        {
            text = text + "key: " + pair.Key + " ref: " + pair.Value.ToString() + "\n";
        }
        Debug.Log(text);
    }

    public static Object LoadPrefabFromBundle(string bundleUrl, string assetName)
    {
        // The cached entry may be an AssetBundle, an AssetContainer or a loaded Object itself;
        // anything else yields null.
        object data = GameVars.loader.GetData_Obj(bundleUrl);
        AssetBundle bundle = data as AssetBundle;
        if (bundle != null)
        {
            return bundle.LoadAsset(assetName);
        }
        AssetContainer container = data as AssetContainer;
        if (container != null)
        {
            return container.LoadAsset(assetName);
        }
        return data as Object;
    }

    public static T LoadtFromBundle<T>(string bundleUrl, string assetName) where T : class
    {
        object data = GameVars.loader.GetData_Obj(bundleUrl);
        AssetBundle bundle = data as AssetBundle;
        if (bundle != null)
        {
            return bundle.LoadAsset(assetName) as T;
        }
        AssetContainer container = data as AssetContainer;
        if (container != null)
        {
            return container.LoadAsset(assetName) as T;
        }
        return data as T;
    }

    public static AnimationClip LoadAnimationClip(string bundleUrl, string assetName)
    {
        // Only AssetBundle entries are searched here, so an AssetContainer or a direct object
        // gives null.
        AssetBundle bundle = GameVars.loader.GetData_Obj(bundleUrl) as AssetBundle;
        if (bundle != null)
        {
            return bundle.LoadAsset(assetName) as AnimationClip;
        }
        return null;
    }

    public static GameObject LoadPrefab(string viewUrl, string viewName)
    {
        return LoadPrefabFromBundle(viewUrl, viewName) as GameObject;
    }

    public static void AddManuallyDestroyUrl(string url)
    {
        // Stores the url as given, while AddManuallyDestroyUrls lowers each url first.
        dicManuallyDestroyUrl[url] = true;
    }

    public static void AddManuallyDestroyUrls(List<string> urls)
    {
        for (int i = 0; i < urls.Count; i++)
        {
            dicManuallyDestroyUrl[urls[i].ToLower()] = true;
        }
    }

    public static void ClearAsset(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return;
        }
        if (dicManuallyDestroyUrl.ContainsKey(path))
        {
            return;
        }
        GameVars.loader.DisposeData(path, false);
    }

    public static void ClearAssetsByPath(List<string> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            // Prefixes are lowered in place, so the caller's list is changed too.
            list[i] = list[i].ToLower();
        }
        Dictionary<string, object> dataCache = GameVars.loader.GetDataCache();
        clearAssetsByPathTmpList.Clear();
        foreach (KeyValuePair<string, object> pair in dataCache)
        {
            foreach (string path in list)
            {
                // A key that matches several prefixes is listed once per prefix.
                if (!dicManuallyDestroyUrl.ContainsKey(pair.Key) && pair.Key.StartsWith(path))
                {
                    clearAssetsByPathTmpList.Add(pair.Key);
                }
            }
        }
        // Disposal happens after the enumeration, so the cache is not changed while it is being
        // walked.
        foreach (string url in clearAssetsByPathTmpList)
        {
            GameVars.loader.DisposeData(url, false);
        }
    }

    protected static IEnumerator InternalCollect()
    {
        Dictionary<string, object> dataCache = GameVars.loader.GetDataCache();
        // Loading is paused for the whole pass, and nowLoadUrls is read after pausing, so urls
        // still in flight are left alone.
        GameVars.loader.PauseLoad(true);
        Dictionary<string, bool> nowLoadUrls = GameVars.loader.GetNowLoadUrls();
        internalCollectList.Clear();
        AssetReference reference = null;
        foreach (KeyValuePair<string, object> pair in dataCache)
        {
            reference = pair.Value as AssetReference;
            // Only auto-GC references that are neither loading nor marked for manual destruction
            // are candidates. Each is flagged as waiting for GC until the check below.
            if (reference != null && reference.isAutoGC && !nowLoadUrls.ContainsKey(pair.Key) && !dicManuallyDestroyUrl.ContainsKey(pair.Key))
            {
                internalCollectList.Add(pair.Key);
                reference.SwitchWaitGC(true);
            }
        }
        float time = Time.realtimeSinceStartup;
        AsyncOperation operation = Resources.UnloadUnusedAssets();
        yield return operation;
        if (LogEnableVars.enableLoadLog)
        {
            Debug.Log("UnloadUnusedAssets Time : " + (Time.realtimeSinceStartup - time).ToString());
        }
        // After the unload finishes, a further 0.06 seconds of scaled game time passes before the
        // cache is checked.
        yield return new WaitForSeconds(0.06f);
        for (int i = 0; i < internalCollectList.Count; i++)
        {
            string url = internalCollectList[i];
            object data = null;
            if (dataCache.TryGetValue(url, out data))
            {
                reference = data as AssetReference;
                // An entry whose asset Unity unloaded is removed from the cache; a surviving entry
                // is unflagged and stays cached.
                if (reference.IsNull())
                {
                    dataCache.Remove(url);
                }
                else
                {
                    reference.SwitchWaitGC(false);
                }
            }
        }
        internalCollectList.Clear();
        // Loading resumes and the guard clears before fnCollectComplete runs, so the callback may
        // start another Collect.
        GameVars.loader.PauseLoad(false);
        isWaitingGC = false;
        if (fnCollectComplete != null)
        {
            fnCollectComplete();
        }
    }

    public static void Collect()
    {
        if (isWaitingGC)
        {
            return;
        }
        isWaitingGC = true;
        GameVars.loader.StartCoroutine(InternalCollect());
    }

    public static void Reset()
    {
        refDic.Clear();
        refDicFolder.Clear();
        keepLiveDic.Clear();
    }

    /// <summary>
    /// Overwrites any count with 1073741824 (2^30). Each DelRef lowers it by one, and only a call
    /// with isClear drops it to zero at once.
    /// </summary>
    public static void AddKeepLive(string key, bool isFolder = false)
    {
        (isFolder ? refDicFolder : refDic)[key] = 1073741824;
    }

    /// <summary>
    /// A new key starts at refCount, and an existing key grows by it. Example: AddRef(k) followed
    /// by AddRef(k, false, 3) leaves 4.
    /// </summary>
    public static void AddRef(string key, bool isFolder = false, int refCount = 1)
    {
        Dictionary<string, int> dic = isFolder ? refDicFolder : refDic;
        if (!dic.ContainsKey(key))
        {
            dic[key] = refCount;
            return;
        }
        dic[key] = dic[key] + refCount;
    }

    /// <summary>
    /// Always subtracts one, whatever refCount the adds used, and never goes below zero; isClear
    /// forces zero. A key that reaches zero is removed, so a count of 2 becomes 1 after one call
    /// and disappears after the next. Unknown keys are ignored.
    /// </summary>
    public static void DelRef(string key, bool isFolder = false, bool isClear = false)
    {
        Dictionary<string, int> dic = isFolder ? refDicFolder : refDic;
        if (!dic.ContainsKey(key))
        {
            return;
        }
        int count = dic[key];
        count--;
        if (count < 0)
        {
            count = 0;
        }
        if (isClear)
        {
            count = 0;
        }
        if (count == 0)
        {
            dic.Remove(key);
            return;
        }
        dic[key] = count;
    }
}
