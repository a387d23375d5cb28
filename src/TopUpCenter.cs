/*
 * Keeps the pop-up windows under one root object, keyed by window id, and gives each a drawing
 * depth from its sibling order. Init must run first: it sets the root, creates the id-to-window
 * map and resets the id counter. AddTopUp registers a window, parents it under the root and moves
 * it to the top. Closing goes through the window's onClose event into HandlerOnClose, which
 * destroys the window or, for cached windows, only hides its view, then recomputes depths. The
 * close-all and hide helpers work from the same map and skip names on their lists.
 */
using System.Collections.Generic;
using UnityEngine;

public class TopUpCenter
{
    /// <summary>
    /// Parent of every managed window; UpdateDepth walks its children in order, so sibling order is
    /// stacking order.
    /// </summary>
    private static GameObject pRoot;
    /// <summary>
    /// Open windows by winId; null until Init runs, and a window leaves it in HandlerOnClose.
    /// </summary>
    private static Dictionary<string, UITopWindow> winDic;
    private static List<UITopWindow> helpList = new List<UITopWindow>();
    /// <summary>
    /// Scratch key list for CloseAllWindowWithout, so the map is only read during its foreach and
    /// the closes happen afterwards.
    /// </summary>
    private static List<string> helpList2 = new List<string>();

    /// <summary>
    /// 窗口唯一ID生成器
    /// </summary>
    public static uint maxId = 0;
    /// <summary>
    /// Default bundle path CreateCustomWin uses when no viewUrl is given.
    /// </summary>
    public static string commonBundleKey = "ui/common.unity3d";

    //ui窗口基础层级
    public static int windowBaseDepth = 4400;

    //ui窗口层级间距
    public static int windowOffsetDepth = 50;

    //ui窗口是否允许自动调整层级
    public static bool autoDepth = true;


    /// <summary>
    /// 点关闭其他窗口时，不关闭的名单
    /// </summary>
    public static List<string> notCloseList = new List<string>() { "SystemTip" };

    public static void Init(GameObject pRoot)
    {
        TopUpCenter.pRoot = pRoot;

        winDic = new Dictionary<string, UITopWindow>();
        // Ids restart here, so the first NewId after Init returns TopWin_2.
        maxId = 1;

        RegisterIgnoreHide();
    }

    /// <summary>
    /// 创造唯一窗口ID
    /// </summary>
    /// <returns></returns>
    public static string NewId()
    {
        maxId += 1;
        return "TopWin_" + maxId;
    }

    /// <summary>
    /// Orders windows by depth ascending and breaks ties by instance id; returns 0 only when both
    /// are the same object or either is null.
    /// </summary>
    public static int CompareFunc(UITopWindow a, UITopWindow b)
    {
        if (a != b && a != null && b != null)
        {
            if (a.depth < b.depth)
                return -1;
            else if (a.depth > b.depth)
                return 1;
            else if (a.GetInstanceID() >= b.GetInstanceID())
                return 1;
            else
                return -1;
        }
        return 0;
    }

    public static void DepthTopForTopWindow(UITopWindow window)
    {
        if (autoDepth)
        {
            SetDepthToTop(window);
        }
    }

    private static void SetDepthToTop(UITopWindow window)
    {
        // The last sibling gets the highest index in UpdateDepth, hence the highest depth.
        window.transform.SetAsLastSibling();

        UpdateDepth();
    }

    public static void UpdateDepth()
    {
        int index = 0;

        for (int i = 0; i < pRoot.transform.childCount; i++)
        {
            UITopWindow uiTopWin = pRoot.transform.GetChild(i).GetComponent<UITopWindow>();

            if (uiTopWin != null)
            {
                // Only children that carry a UITopWindow advance index; e.g. with base 4400 and
                // step 50 the third window gets mask panel depth 4500 and window depth 4501.
                int targetDepth = index * windowOffsetDepth + windowBaseDepth;

                // window的层级比其下面的panel层级大 1
                uiTopWin.depth = targetDepth + 1;

                if (uiTopWin.winMask != null)
                {
                    // 这个Panel与window是同级,用来遮挡当前window和以下层级
                    var panel = uiTopWin.winMask.GetComponent<UIPanel>();

                    if (panel != null)
                    {
                        UITools.ChangeUIPanelDepth(panel, targetDepth);
                    }

                    // Every mask is made inactive on each pass after its depth is set.
                    uiTopWin.winMask.gameObject.SetActive(false);
                }

                index += 1;
            }
        }
    }

    public static void AddTopUp(UITopWindow window, bool isModel, object showData)
    {
        // A window without an id gets TopWin_n, which also becomes its GameObject name; a reopened
        // window keeps its id and so overwrites its own map entry.
        if (string.IsNullOrEmpty(window.winId))
        {
            window.winId = NewId();
            window.gameObject.name = window.winId;
        }

        var strKey = window.winId;
        winDic[strKey] = window;

        UITools.SetParent(window.gameObject, TopUpCenter.pRoot.gameObject, true);

        // Removing before adding keeps exactly one subscription when the same window is added
        // again.
        window.onClose -= OnCloseWindow;
        window.onClose += OnCloseWindow;
        window.GetView().SetActive(true);

        window.SetModel(isModel);
        // Depth is set before TriggerShow, so the window is already on top when its show handler
        // runs.
        SetDepthToTop(window);

        window.TriggerShow(showData);
    }


    /// <summary>
    /// 彻底销毁窗口
    /// </summary>
    /// <param name="win"></param>
    public static void DisposeWindow(UITopWindow win)
    {
        //关闭窗体，但不销毁
        win.onClose -= OnCloseWindow;
        // The handler was detached first so this close cannot reach OnCloseWindow; HandlerOnClose
        // then runs once with isDispose true, which destroys even a cached window.
        win.TriggerClose();
        //销毁窗体资源
        HandlerOnClose(win, true);
    }

    protected static void OnCloseWindow(MonoBehaviour go)
    {
        HandlerOnClose(go);
    }

    /// <summary>
    /// Shared end of every close: drops the window from the map, clears its modal state and
    /// detaches the handler. It destroys the window unless it is cached and not being disposed, in
    /// which case only its view is hidden for reuse. Depths are then recomputed for the remaining
    /// windows. go must be a UITopWindow.
    /// </summary>
    protected static void HandlerOnClose(MonoBehaviour go, bool isDispose = false)
    {
        var uiWin = go as UITopWindow;
        winDic.Remove(uiWin.winId);

        uiWin.SetModel(false);
        uiWin.onClose -= OnCloseWindow;

        if (!uiWin.isCache || isDispose)
        {
            if (GameDebug.isEnabled) GameDebug.Log("Dispose window :" + uiWin.winId);
            ModuleManager.instance.DelModule(uiWin.winId);
            uiWin.Dispose();
        }
        else
        {
            uiWin.GetView().SetActive(false);
        }

        UpdateDepth();
    }

    /// <summary>
    /// 关闭除了某几个功能窗口
    /// </summary>
    /// <param name="nameList"></param>
    public static void CloseAllWindowWithout(List<string> nameList)
    {
        helpList2.Clear();
        var list = helpList2;
        foreach (var pair in TopUpCenter.winDic)
        {
            // A null list closes every window; names are matched against window ids.
            if (nameList == null || nameList.IndexOf(pair.Key) == -1)
            {
                list.Add(pair.Key);
            }
        }
        for (int i = 0; i < list.Count; i++)
        {
            UITopWindow win;
            // TryGetValue skips any key that is no longer in the map when its turn comes.
            if (TopUpCenter.winDic.TryGetValue(list[i], out win))
                win.TriggerClose();
        }
        helpList2.Clear();
    }

    public static UITopWindow GetWinByName(string name)
    {
        UITopWindow win = null;
        TopUpCenter.winDic.TryGetValue(name, out win);

        return win;
    }

    public static bool ContainsWin(string name)
    {
        return TopUpCenter.winDic.ContainsKey(name);
    }


    public static void RemoveTopUp(string name)
    {
        UITopWindow win = null;
        if (winDic.TryGetValue(name, out win))
        {
            win.TriggerClose();
        }
    }

    /// <summary>
    /// 请尽量使用LuaModuleProxy.CreateWindow
    /// </summary>
    /// <param name="viewName">预制名</param>
    /// <param name="winType"></param>
    /// <param name="viewUrl">如：ui/aaa.unity3d</param>
    /// <returns></returns>
    public static UITopWindow CreateCustomWin(string viewName, System.Type winType, string viewUrl = null)
    {
        if (viewUrl == null)
        {
            viewUrl = commonBundleKey;
        }

        var go = ModuleManager.CreateView(viewUrl, viewName);
        // An existing component of winType on the view is reused, otherwise one is added; a
        // winType not deriving from UITopWindow leaves win null.
        var win = go.GetComponent(winType) as UITopWindow;
        if (win == null)
        {
            win = go.AddComponent(winType) as UITopWindow;
        }

        win.TriggerModuleAwake();//唤起OnAwake

        return win;
    }

    /// <summary>
    /// 创建Lua的窗口
    /// </summary>
    /// <param name="luaClass"></param>
    /// <param name="viewName"></param>
    /// <param name="viewUrl"></param>
    /// <returns></returns>
    public static UITopWindow CreateLuaWindow(string luaClass, string viewName, string viewUrl)
    {
        return CreateLuaWindow(luaClass, viewName, viewUrl, typeof(UITopWindow));
    }

    /// <summary>
    /// 创建Lua的窗口
    /// </summary>
    /// <param name="luaClass"></param>
    /// <param name="viewName"></param>
    /// <param name="viewUrl"></param>
    /// <returns></returns>
    public static UITopWindow CreateLuaWindow(string luaClass, string viewName, string viewUrl, System.Type winType)
    {
        var go = ModuleManager.CreateView(viewUrl, viewName);

        var win = go.GetComponent(winType) as UITopWindow;
        if (win == null)
        {
            win = go.AddComponent(winType) as UITopWindow;
        }

        // The Lua object is bound before TriggerModuleAwake, so the awake call runs with it in
        // place.
        LuaModuleProxy.Create(luaClass, win);
        win.TriggerModuleAwake();//唤起OnAwake

        return win;
    }


    //适配Lua中，不要开放List<string>的接口
    public static void Lua_CloseAllWindowWithout(LuaInterface.LuaTable nameTable)
    {
        CloseAllWindowWithout(LuaTools.luaTableToList_string(nameTable));
        // The table is disposed after conversion, so the caller must not use it afterwards.
        nameTable.Dispose();
    }
    #region 处理TopWin显示隐藏白名单
    /// <summary>
    /// Window ids that HideSomeTopWindow leaves alone; only the keys are read, and they are matched
    /// against winId.
    /// </summary>
    private static Dictionary<string, bool> dicIgnoreHide = new Dictionary<string, bool>();
    private static void RegisterIgnoreHide()
    {

        dicIgnoreHide["SystemTip"] = true;
        dicIgnoreHide["SystemPopTip"] = true;
        dicIgnoreHide["SystemGotTip"] = true;
        dicIgnoreHide["TipRegular"] = true;
        dicIgnoreHide["TipConfirmUI"] = true;
        dicIgnoreHide["TaskDialogUI"] = true;
        dicIgnoreHide["NpcEntranceUI"] = true;
        dicIgnoreHide["AdventureManualDialogUI"] = true;
        dicIgnoreHide["LoginReConnectUI"] = true;
    }
    /// <summary>
    /// 隐藏一些影响其他模块的TopWin
    /// </summary>
    public static void HideSomeTopWindow()
    {
        foreach (var kv in TopUpCenter.winDic)
        {
            if (!dicIgnoreHide.ContainsKey(kv.Key))
            {
                // Every other open window, children included, is moved to layer 31.
                BattleTools.ChangeAllLayer(kv.Value.transform, GameLayer.HIDE);
            }
        }
    }
    #endregion
}
