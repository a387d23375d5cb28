/*
 * Manages pop-up windows under one root object. Init must run first: it sets the root, creates the
 * window registry and resets the id counter. AddPopUp then parents a window under the root,
 * registers it by id, hooks its close event and moves it to the top. Depth comes from sibling
 * order: UpdateDepth walks the root's children, gives each window a step above the base depth, and
 * leaves only the topmost window's mask visible. Closing goes through HandlerOnClose, which
 * unregisters the window, disposes it or hides a cached one, and recomputes depth. Confirm dialogs
 * and chat tips are forwarded to Lua functions that are looked up once and cached, and the confirm
 * callbacks are held until the Lua side answers.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class PopUpCenter
{
    #region 1. 一些参数设定
    /// <summary>
    /// 已经打开的窗口临时变量
    /// </summary>
    private static List<UIWindow> helpList = new List<UIWindow>();
    /// <summary>
    /// Scratch list reused by CloseAllWindowWithout to collect keys before closing anything, so the
    /// registry is not changed while it is being enumerated; it is cleared before and after each
    /// use.
    /// </summary>
    private static List<string> helpList2 = new List<string>();

    /// <summary>
    /// Counter behind NewId; Init resets it to 1, so the first generated id after Init is "Win_2".
    /// </summary>
    public static uint maxId = 0;
    /// <summary>
    /// 公共资源包路径
    /// </summary>
    public static string commonBundleKey = "ui/common.unity3d";
    /// <summary>
    /// Depth of the bottom-most window in UpdateDepth, with each later window windowOffsetDepth
    /// higher; for example, the third window child gets 3500 + 2 * 100 = 3700 for its mask panel
    /// and 3701 for itself.
    /// </summary>
    public static int windowBaseDepth = 3500;
    public static int windowOffsetDepth = 100;
    /// <summary>
    /// 自动刷新窗口的深度值
    /// </summary>
    public static bool autoDepth = true;

    #endregion

    #region 2. 公共弹出窗体管理器
    /// <summary>
    /// 提示窗口的类型
    /// </summary>
    public enum UIConfirmTip_Type
    {
        SINGLE_BTN_TEXT,
        DOUBLE_BTN_TEXT,
        DOUBLE_MULTI_CHECK,
        DOUBLE_MULTI_COST,
    }

    /// <summary>
    /// ui上tip的回调函数
    /// </summary>
    /// <value>The tip fn ok.</value>
    private static System.Action<bool> tipFnOk = null;
    private static System.Action tipFnCancel = null;

    /// <summary>响应gui上的回调函数</summary>
    public static void TipConfirmUIOkFunc(bool param = false)
    {
        // The callback runs at most once per ShowTipComfirmUI; it is cleared before running, so a
        // second OK press does nothing until a new tip sets it again.
        if (tipFnOk != null)
        {
            System.Action<bool> fn = tipFnOk;
            tipFnOk = null;
            fn(param);
        }
    }
    public static void TipConfirmUICancelFunc()
    {
        if (tipFnCancel != null)
        {
            System.Action fn = tipFnCancel;
            tipFnCancel = null;
            fn();
        }
    }

    /// <summary>
    /// 客户端弹出tip框
    /// type:弹出框类型
    /// title:标题
    /// text:内容
    /// costTypeID:花费的类型ID
    /// checkStr：校验错误提示字符串
    /// fnOk:点击确认的回调函数
    /// fnCancel:点击取消
    /// </summary>
    [NoToLuaAttribute]
    public static void ShowTipComfirmUI(UIConfirmTip_Type type, string title, string text
        , int costTypeID = 0, string checkStr = "", System.Action<bool> fnOk = null, System.Action fnCancel = null)
    {
        //新tip
        if (s_funcShowUIConfirmTip == null)
        {
            // The Lua lookup happens only on the first call; later tips reuse the cached function.
            s_funcShowUIConfirmTip = LuaPort.GetLuaFun("LuaPort_ShowTipConfirmUI");
        }
        // The callbacks are stored before Lua is called, which replaces any pair still pending
        // from an earlier tip that was never answered.
        tipFnOk = fnOk;
        tipFnCancel = fnCancel;

        // The enum goes to Lua as its integer value, for example DOUBLE_BTN_TEXT as 1, so the Lua
        // side must use the same ordering as the enum.
        s_funcShowUIConfirmTip.Invoke<int, string, string, int, string, object>((int)type, title, text, costTypeID, checkStr);
    }

    private static LuaFunction s_funcShowUIConfirmTip = null;
    private static LuaFunction s_luaFuncShowSysPopTip = null;
    private static LuaFunction s_luaFuncShowPopTip = null;
    private static LuaFunction s_luaFuncShowSysTip = null;
    /// <summary>
    /// 弹出聊天系统提示 - 系统信息消息推送
    /// </summary>
    [NoToLuaAttribute]
    public static void LuaChatTipUtilShowSysPopTip(string content, bool notAddChatChannel = false)
    {
        if (s_luaFuncShowSysPopTip == null)
        {
            s_luaFuncShowSysPopTip = LuaPort.GetLuaFun("LuaPort_ChatTipUtilShowSysPopTip");
        }

        // If the Lua function cannot be found, the content is written to the Unity log instead and
        // nothing is shown.
        if (s_luaFuncShowSysPopTip == null)
        {
            Debug.Log(content);
            return;
        }

        s_luaFuncShowSysPopTip.Call(content, notAddChatChannel);
    }

    /// <summary>
    /// 弹出聊天系统提示 - 系统提醒消息推送
    /// </summary>
    [NoToLuaAttribute]
    public static void LuaChatTipUtilShowPopTip(string content, bool notAddChatChannel = false)
    {
        if (s_luaFuncShowPopTip == null)
        {
            s_luaFuncShowPopTip = LuaPort.GetLuaFun("LuaPort_ChatTipUtilShowPopTip");
        }

        s_luaFuncShowPopTip.Call(content, notAddChatChannel);
    }

    /// <summary>
    /// 弹出聊天系统提示 - 错误提示消息推送
    /// </summary>
    [NoToLuaAttribute]
    public static void LuaChatTipUtilShowSysTip(string content, bool notAddChatChannel = false)
    {
        if (s_luaFuncShowSysTip == null)
        {
            s_luaFuncShowSysTip = LuaPort.GetLuaFun("LuaPort_ChatTipUtilShowSysTip");
        }

        s_luaFuncShowSysTip.Call(content, notAddChatChannel);
    }

    #endregion

    #region 3. Window的初始化处理
    /// <summary>
    /// 设置UI的父节点
    /// </summary>
    /// <param name="pRoot"></param>
    public static void Init(GameObject pRoot)
    {
        // Init replaces the registry with an empty dictionary, so any window registered before the
        // call is no longer reachable through GetWinByName or closable through RemovePopUp.
        PopUpCenter.pRoot = pRoot;
        winDic = new Dictionary<string, UIWindow>();
        maxId = 1;
    }

    private static GameObject pRoot;

    private static Dictionary<string, UIWindow> winDic;

    /// <summary>
    /// 创建唯一ID
    /// </summary>
    /// <returns></returns>
    public static string NewId()
    {
        // The counter is incremented before use, so ids are unique only until the next Init resets
        // it.
        maxId++;
        return "Win_" + maxId;
    }

    /// <summary>
    /// 排序窗口的深度顺序
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    public static int CompareFunc(UIWindow a, UIWindow b)
    {
        // Windows are sorted by ascending depth. Equal depths are broken by instance id, so two
        // different windows never compare equal; the same window, or a null on either side,
        // returns 0.
        if (a != b && a != null && b != null)
        {
            if (a.depth < b.depth)
            {
                return -1;
            }

            if (a.depth > b.depth)
            {
                return 1;
            }

            if (a.GetInstanceID() >= b.GetInstanceID())
            {
                return 1;
            }

            return -1;
        }

        return 0;
    }

    /// <summary>
    /// 自动刷新窗口的顺序
    /// </summary>
    /// <param name="window"></param>
    public static void DepthTopForWindow(UIWindow window)
    {
        // When autoDepth is false, the window keeps its place and no depth is recomputed.
        if (autoDepth)
        {
            SetDepthToTop(window);
        }
    }

    /// <summary>
    /// 移动窗口到指定位置，然后排序
    /// </summary>
    /// <param name="window"></param>
    private static void SetDepthToTop(UIWindow window)
    {
        // Making the window the last child means UpdateDepth reaches it last, so it receives the
        // highest depth.
        window.gameObject.transform.SetAsLastSibling();
        UpdateDepth();
    }

    /// <summary>
    /// 更新UI的显示深度，根据UI的显示前后顺序决定
    /// </summary>
    public static void UpdateDepth()
    {
        // offset counts only children that carry a UIWindow; other children under the root are
        // skipped and take no depth step.
        int offset = 0;
        UIWindow lastWin = null;
        for (int i = 0; i < pRoot.transform.childCount; i++)
        {
            UIWindow win = pRoot.transform.GetChild(i).GetComponent<UIWindow>();
            if (win != null)
            {
                int baseDepth = offset * windowOffsetDepth + windowBaseDepth;
                // The window sits one above its own mask panel's depth, so the window draws over
                // its mask.
                win.depth = baseDepth + 1;
                if (win.winMask != null)
                {
                    lastWin = win;
                    //设置面板深度
                    UIPanel panel = win.winMask.GetComponent<UIPanel>();
                    if (panel != null)
                    {
                        UITools.ChangeUIPanelDepth(panel, baseDepth);
                    }
                    // Every mask is hidden during the walk, and only lastWin, the highest window
                    // that has a mask, is turned back on afterwards, so at most one mask is ever
                    // visible.
                    win.winMask.gameObject.SetActive(false);
                }
                offset += 1;
            }
        }

        if (lastWin != null)
        {
            lastWin.winMask.SetActive(true);
        }
    }
    #endregion

    #region 4. 提供显示和隐藏窗口的功能
    /// <summary> 显示窗口 </summary>
    /// <param name="window">窗口</param>
    public static void AddPopUp(UIWindow window, bool isModel, object showData)
    {
        // A window without an id gets a generated one, which is also used as its GameObject name.
        if (string.IsNullOrEmpty(window.winId))
        {
            window.winId = NewId();
            window.gameObject.name = window.winId;
        }

        string key = window.winId;
        // The indexer replaces any window already registered under the same id instead of
        // throwing.
        winDic[key] = window;
        UITools.SetParent(window.gameObject, pRoot, true);

        // Removing the handler before adding it keeps a re-shown window from subscribing
        // OnCloseWindow twice.
        window.onClose -= OnCloseWindow;
        window.onClose += OnCloseWindow;

        window.GetView().SetActive(true);
        window.SetModel(isModel);
        // Depth is set before TriggerShow, so the window already sits on top when its show logic
        // runs.
        SetDepthToTop(window);
        window.TriggerShow(showData);
    }

    /// <summary> 释放窗体 </summary>
    public static void DisposeWindow(UIWindow win)
    {
        // Unsubscribing first keeps the close event from reaching OnCloseWindow. HandlerOnClose
        // then runs once, here, with isDispose set, so even a cached window is destroyed.
        win.onClose -= OnCloseWindow;
        win.TriggerClose();

        HandlerOnClose(win, true);
    }

    /// <summary> 点击按钮关闭窗体 </summary> 
    protected static void OnCloseWindow(MonoBehaviour go)
    {
        HandlerOnClose(go);
    }


    /// <summary> 隐藏窗口 </summary>
    protected static void HandlerOnClose(MonoBehaviour go, bool isDispose = false)
    {
        UIWindow win = go as UIWindow;

        winDic.Remove(win.winId);
        win.SetModel(false);
        win.onClose -= OnCloseWindow;

        // A window that is not cached, or any window when disposing, is removed from ModuleManager
        // and destroyed; a cached window only has its view hidden, so AddPopUp can show it again.
        if (!win.isCache || isDispose)
        {
            if (GameDebug.isEnabled)
            {
                GameDebug.Log("Dispose window :" + win.winId);
            }

            ModuleManager.instance.DelModule(win.winId);
            win.Dispose();
        }
        else
        {
            win.GetView().SetActive(false);
        }

        // Depth is recomputed after removal, so the visible mask moves to the highest remaining
        // window.
        UpdateDepth();
    }

    /// <summary> 关闭所有窗口,nameList参数指向不被关闭的窗口 </summary>
    public static void CloseAllWindowWithout(List<string> nameList)
    {
        // Keys are collected first and closed in a second loop because the close path removes
        // entries from winDic, and changing a dictionary during foreach throws.
        helpList2.Clear();
        List<string> closeKeys = helpList2;
        foreach (var pair in winDic)
        {
            // A null nameList closes every registered window.
            if (nameList != null && nameList.IndexOf(pair.Key) != -1)
            {
                continue;
            }
            closeKeys.Add(pair.Key);
        }

        for (int i = 0; i < closeKeys.Count; i++)
        {
            UIWindow win;
            // Each key is looked up again because the registry can change while earlier windows
            // close.
            if (winDic.TryGetValue(closeKeys[i], out win))
            {
                win.TriggerClose();
            }
        }

        helpList2.Clear();
    }

    #endregion

    #region 5. 提供查询功能
    /// <summary> 通过窗口名称获取,获取不到返回null </summary>
    public static UIWindow GetWinByName(string name)
    {
        // Returns null when no window is registered under that name.
        UIWindow win = null;
        winDic.TryGetValue(name, out win);
        return win;
    }

    public static bool ContainsWin(string name)
    {
        return winDic.ContainsKey(name);
    }

    /// <summary> 关闭窗口 </summary>
    public static void RemovePopUp(string name)
    {
        UIWindow win;
        if (winDic.TryGetValue(name, out win))
        {
            win.TriggerClose();
        }
    }

    /// <summary> 创建C#窗口 </summary>
    /// <param name="viewName"></param>
    /// <param name="viewUrl"></param>
    /// <returns></returns>
    public static UIWindow CreateCustomWin(string viewName, System.Type winType, string viewUrl = null)
    {
        // Only null falls back to the common bundle; an empty string is passed through as it is.
        if (viewUrl == null)
        {
            viewUrl = commonBundleKey;
        }

        GameObject viewGo = ModuleManager.CreateView(viewUrl, viewName);
        // A component of the requested type that is already on the view is reused; otherwise one
        // is added.
        UIWindow win = viewGo.GetComponent(winType) as UIWindow;
        if (win == null)
        {
            win = viewGo.AddComponent(winType) as UIWindow;
        }
        // The window is created and awakened here but stays hidden until AddPopUp shows it.
        win.TriggerModuleAwake();
        return win;
    }

    /// <summary> 创建Lua窗口 </summary>
    /// <param name="luaClass"></param>
    /// <param name="viewName"></param>
    /// <param name="viewUrl"></param>
    /// <returns></returns>
    public static UIWindow CreateLuaWindow(string luaClass
        , string viewName, string viewUrl)
    {
        return CreateLuaWindow(luaClass, viewName, viewUrl, typeof(UIWindow));
    }

    public static UIWindow CreateLuaWindow(string luaClass
        , string viewName, string viewUrl, System.Type winType)
    {
        GameObject viewGo = ModuleManager.CreateView(viewUrl, viewName);
        UIWindow win = viewGo.GetComponent(winType) as UIWindow;
        if (win == null)
        {
            win = viewGo.AddComponent(winType) as UIWindow;
        }

        // The Lua class is bound to the window before TriggerModuleAwake, so awake runs only after
        // the proxy exists.
        LuaModuleProxy.Create(luaClass, win);
        win.TriggerModuleAwake();
        return win;
    }
    #endregion

    #region 6. 导出的方法
    /// <summary>
    /// Converts the Lua table to a list of window names to keep open, then disposes the table, so
    /// the caller must not use it after this call.
    /// </summary>
    public static void Lua_CloseAllWindowWithout(LuaTable nameTable)
    {
        CloseAllWindowWithout(LuaTools.luaTableToList_string(nameTable));
        nameTable.Dispose();
    }
    #endregion
}
