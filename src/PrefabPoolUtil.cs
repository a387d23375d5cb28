/*
 * Reuses instances of bundle prefabs. LoadGameObject returns a cached instance for the
 * bundle/prefab key or instantiates a new one, recording each live instance's key in dicObj.
 * RecoverObj looks that key up, deactivates the instance and parks it under cacheRoot for the next
 * load; unknown objects and overflow are destroyed instead. cacheRoot is kept across scene loads,
 * so parked instances survive them too.
 */
using System.Collections.Generic;
using UnityEngine;


public class PrefabPoolUtil
{
    //实例对象与预设的映射表，实例化的对象放入这个字典后是不会被GC的，所以需要手动管理引用关系
    private Dictionary<GameObject, string> dicObj;
    //预设资源与资源缓存列表的映射表
    private Dictionary<string, List<GameObject>> dicCache;

    private static PrefabPoolUtil _instance;
    /// GameObject的管理池
    public GameObject cacheRoot;

    public int maxCount = 10;
    public PrefabPoolUtil(string name = "CachePrefab")
    {
        Reset();
        cacheRoot = new GameObject(name);
        GameObject.DontDestroyOnLoad(cacheRoot);
    }

    //重新初始化资源池到初始状态
    public void Clear()
    {
        //清空缓存预设
        foreach (var itemList in dicCache.Values)
        {
            // Destroys every parked instance. Live instances are only forgotten from dicObj, so
            // recovering one later destroys it.
            foreach (var item in itemList)
            {
                GameObject.Destroy(item);
            }
        }

        //清空对象映射字典
        dicObj.Clear();
        dicCache.Clear();
    }

    //重新初始化资源池到初始状态
    private void Reset()
    {
        dicCache = new Dictionary<string, List<GameObject>>();
        dicObj = new Dictionary<GameObject, string>();
    }

    //尝试获取具有指定外观的游戏对象实例
    public GameObject LoadGameObject(string bundleUrl, string prefabName = null)
    {
        string key = bundleUrl;
        if (prefabName != null)
        {
            // The key is "bundle@prefab", e.g. "ui/main" and "Panel" give "ui/main@Panel"; with no
            // prefab name, the bundle URL alone is the key.
            key = bundleUrl + "@" + prefabName;
        }
        List<GameObject> queue = null;
        GameObject retObj = null;
        if (dicCache.TryGetValue(key, out queue) && queue.Count > 0)
        {
            retObj = queue[0];
            dicObj[retObj] = key;
            queue.RemoveAt(0);
            retObj.gameObject.SetActive(true);
            return retObj;
        }
        //没有就新建
        retObj = GameObject.Instantiate(AssetsManager.LoadPrefabFromBundle(bundleUrl, prefabName) as GameObject);
        dicObj[retObj] = key;
        retObj.SetActive(true);
        return retObj;
    }

    //回收游戏对象
    public void RecoverObj(GameObject obj)
    {
        string key = null;

        // Inactive objects are ignored, which also keeps an already parked instance from being
        // added twice.
        if (!obj.activeSelf)
        {
            return;
        }
        // When cacheRoot is inactive, the object is destroyed instead of cached.
        if (dicObj.TryGetValue(obj, out key) && cacheRoot.activeSelf)
        {
            List<GameObject> list = null;
            dicObj.Remove(obj);
            if (!dicCache.TryGetValue(key, out list))
            {
                dicCache[key] = list = new List<GameObject>();
            }
            // Each key keeps at most 100 parked instances. Beyond that the object falls through to
            // Destroy, having already been removed from dicObj.
            if (list.Count < 100)
            {
                obj.SetActive(false);
                obj.transform.parent = cacheRoot.transform;
                list.Add(obj);
                return;
            }
        }
        UnityEngine.Object.Destroy(obj);
    }
}
