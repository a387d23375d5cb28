/*
 * Keeps key and object pairs set in the inspector and hands them to Lua. FillObjects copies every
 * pair into a table, and GetObject looks pairs up through a dictionary built on first use.
 */
using System;
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// 功能：游戏物体存储脚本
/// 主要用于将“需要UI管理，但并非通过UI加载的对象”统一传递给lua视图脚本
/// 视图模块若需要操作该类对象，需加UIStorageItem标记将类型保存为字符串，再通过Object对象作为延展接口
/// </summary>
[AddComponentMenu("NGUI/Custom/UIStorage")]
[ExecuteInEditMode]
public class UIStorage : MonoBehaviour
{
    public UIStorageItem[] items;

    private Dictionary<string, UnityEngine.Object> dicItems;
    private bool isInit = false;
    #region public method
    /// <summary>
    /// 在ulua上调用，用于给lua视图组件赋值
    /// </summary>
    /// <param name="table"></param>
    public static void FillTableAttr(LuaTable table, GameObject obj)
    {
        UIStorage storage = obj.GetComponent<UIStorage>();
        if (storage == null) return;
        storage.FillObjects(table);
    }

    public static void FillTableAttr(LuaTable table)
    {
        GameObject obj = table.GetTable<GameObject>("gameObject");

        if (null == obj)
        {
            throw new Exception("lua脚本需要继承LuaBehaviour");
        }
        UIStorage storage = obj.GetComponent<UIStorage>();
        if (storage == null) return;
        storage.FillObjects(table);
    }

    /// <summary>
    /// 更新视图脚本中的属性数据
    /// </summary>
    public void FillObjects(LuaTable table)
    {
        // Copies pairs exactly as stored, null sources included; with a repeated key the later
        // item wins.
        foreach (UIStorageItem item in items)
        {
            table[item.key] = item.source;
        }
    }

    /// <summary>
    /// 获取对象
    /// </summary>
    public UnityEngine.Object GetObject(string key)
    {
        // The lookup is built only once, so items changed after the first call are not seen.
        Init();
        UnityEngine.Object obj = null;
        // An empty items array leaves dicItems null, so every key misses and returns null.
        if (dicItems == null || !dicItems.TryGetValue(key, out obj))
        {
            if(LogEnableVars.enableLoadLog)
            {
                Debug.LogWarning(string.Format("UIStorage not found key  {0}", key));
            }            
        }
        return obj;
    }

    void OnDestroy()
    {
        dicItems = null;
        items = null;
    }
    #endregion

    #region private method
    private void Init()
    {
        if (isInit) return;
        isInit = true;
        if (items == null || items.Length <= 0) return;
        dicItems = new Dictionary<string, UnityEngine.Object>();
        for (int i = 0; i < items.Length; ++i)
        {
            UnityEngine.Object obj = items[i].source;
            if (obj == null) continue;
            // Null sources are skipped and therefore miss in GetObject; a repeated key keeps the
            // later item.
            dicItems[items[i].key] = obj;
        }
    }

    void Awake()
    {
        // Disabled at once so Unity skips Start and Update; FillObjects and GetObject still work
        // when called directly.
        this.enabled = false;
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    #endregion
    [System.Serializable]
    public class UIStorageItem
    {
        public string key;
        public UnityEngine.Object source;

        public string typeName;
    }
}
