/*
 * Builds the NGUI container hierarchy under the UI root when the component wakes, and keeps a
 * name-to-container map that every other method looks up by string. Module views are parented into
 * the container named in their module info, with UIBaseView as the fallback. A bit mask over four
 * containers (1 UIBaseView, 2 UIBaseView2, 4 UIPopupView, 8 UITopView) drives hiding by layer
 * change and bulk closing. The back-key handler first closes the deepest visible top window, then
 * the deepest visible popup, and only then offers to quit. Windows are closed by sending a
 * HANDLE_MODULE notification rather than by calling them directly.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using PureMVC;

public class MainView : BehaviourMediator{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before this component exists and after
    /// it is destroyed.
    /// </summary>
    public static MainView ins;

    public override string MediatorName {
        get {
            return "MainView_Mediator";
        }
    }


    
    /// <summary>
    /// Module names the back key skips over. The field is static and filled during Init, so all
    /// instances share it; running the registration again just overwrites the same keys with true.
    /// </summary>
    private static Dictionary<string, bool> dicIgnoreEscClose = new Dictionary<string, bool>();

    /// <summary>
    /// Last mask passed to SetUIMountNodesStatus; the default 8 selects only the UITopView bit.
    /// SetUINodes reads it so that views added later get the same layer as their container.
    /// </summary>
    [NoToLua]
	public int gameNodes = 8;
	/// <summary>
	/// Last show flag passed to SetUIMountNodesStatus, read by SetUINodes for containers whose bit
	/// is set in gameNodes.
	/// </summary>
	[NoToLua]
    public bool uiNeedShow = true;
	/// <summary>
	/// Container objects by name, filled by CreateViewContainer; registering a name again replaces
	/// the earlier entry.
	/// </summary>
	private Dictionary<string, GameObject> dicContainer = new Dictionary<string, GameObject>();

    public GameObject containerBase;

    // -----------------PureMVC留出的接口 ---------------------------------

    public override void OnRegister()
    {
        // Gives ModuleUtil this mediator's parenting method so that opened modules land in
        // containers while it is registered; OnRemove clears the hook again.
        ModuleUtil.HandlerModuleOpenFun = HandlerModuleOpenFun;
    }

    public override void OnRemove()
    {
        ModuleUtil.HandlerModuleOpenFun = null;
    }

    public override void HandleNotification(INotification notification)
    {
        base.HandleNotification(notification);
    }

    public override List<string> GetListNotificationInterests()
    {
        List<string> list = new List<string>();
        list.Add("CREATE_MODULE");//打开模块
        list.Add("ENTER_GAME");
        return list;
    }

    // ------------------外部接口 ------------------------------------

    public void HandlerModuleOpenFun(Module module)
    {
        // Looks up the module's configured container. An unknown container name falls back to
        // UIBaseView, so the view is parented as long as that container exists.
        string moduleName = module.moduleName;
        ConfigData.ModuleInfo info = ModuleManager.instance.GetModuleInfo(moduleName);
        GameObject parent = GetViewContainer(info.container);
        if (parent == null)
        {
            parent = GetViewContainer("UIBaseView");
        }
        UITools.SetParent(module.GetView(), parent, true);
    }

    /** 关闭所有弹出界面(退到选人界面时使用) */
    public void CloseAllPopWindow()
    {
        GameObject container = GetViewContainer("UIPopupView");
        if (container == null)
        {
            return;
        }
        // Only children that carry UIWindow are asked to close; other children of the popup
        // container are left as they are.
        for (int i =0; i< container.transform.childCount; i++)
        {
            Transform trans = container.transform.GetChild(i);
            UIWindow wnd = trans.GetComponent<UIWindow>();
            if (wnd != null)
            {
                wnd.TriggerClose();
            }
        }
    }
    public void HideAllPopWindow_Except_TaskPopUI()
    {
        GameObject container = GetViewContainer("UIPopupView");
        if (container == null)
        {
            return;
        }
        for (int i = 0; i < container.transform.childCount; i++)
        {
            Transform trans = container.transform.GetChild(i);
            UIWindow wnd = trans.GetComponent<UIWindow>();
            // Deactivates every popup window except TaskPopUI. RecoverAllPopWindow reactivates all
            // UIWindow children, including any that were inactive for other reasons.
            if (wnd != null && wnd.moduleName != "TaskPopUI")
            {
                wnd.gameObject.SetActive(false);
            }
        }
    }

    public void HideAllPopWindow_Except_ControlUI(bool isOpen)
    {
        // Walks every container, not only popups, and fades each child by panel alpha instead of
        // deactivating it, so the objects stay active. Children named ControlUI or GMBloomUI, or
        // with empty names, keep their alpha. isOpen true sets alpha to 1 and false sets it to 0.
        foreach (var item in dicContainer)
        {
            var container = item.Value;
            for (int i = 0; i < container.transform.childCount; i++)
            {
                Transform trans = container.transform.GetChild(i);
                var transName = trans.gameObject.name;
                if (string.IsNullOrEmpty(transName) || transName == "ControlUI" || transName == "GMBloomUI") continue;
                UIPanel wnd = trans.GetComponent<UIPanel>();
                if (wnd != null)
                {
                    wnd.alpha = isOpen ? 1 : 0;
                }
            }
        }
        
    }

    public void RecoverAllPopWindow()
    {
        GameObject container = GetViewContainer("UIPopupView");
        if (container == null)
        {
            return;
        }
        for (int i = 0; i < container.transform.childCount; i++)
        {
            Transform trans = container.transform.GetChild(i);
            UIWindow wnd = trans.GetComponent<UIWindow>();
            if (wnd != null)
            {
                wnd.gameObject.SetActive(true);
            }
        }
    }

    public static void Create()
    {
        // Adding the component runs Awake, which builds all containers, so Create needs
        // GameVars.uiRoot to be set first.
        GameVars.uiRoot.gameObject.AddComponent<MainView>();
    }

    void Awake()
    {
        ins = this;
        Init();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        ins = null;
    }

    public bool CheckUIIsShow(string uiName)
    {
        // Matches by child object name, not by module name, and stops at the first match across
        // containers in dictionary order. A match that is inactive, or on layer 31 (the layer
        // SetUIMountNodesStatus uses to hide), counts as not shown; no match returns false.
        foreach (var item in dicContainer)
        {
            var obj = item.Value;
            for (int i = 0; i < obj.transform.childCount; i++)
            {
                Transform trans = obj.transform.GetChild(i);
                if (trans.name.Equals(uiName))
                {
                    if (!trans.gameObject.activeInHierarchy)
                    {
                        return false;
                    }
                    else
                    {
                        if (trans.gameObject.layer == GameLayer.HIDE)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }

	private void InitLayer()
	{
		// Hands the two base containers to the scene as layers 0 and 1; this runs from Init after
		// the containers exist.
		GameScene.instance.AddContainerToLayer(0, GetViewContainer("UIBaseView"));
		GameScene.instance.AddContainerToLayer(1, GetViewContainer("UIBaseView2"));
	}
	/// <summary>
	/// 枚举，客户端界面隐藏起来
	/// </summary>
	public void SetUIMountNodesStatus(int nodes, bool needShow)
	{
		// Stores the mask and flag first so that SetUINodes can apply them to views added later.
		// Each set bit moves that container's whole subtree to layer 8 when showing or to layer 31
		// when hiding, and unset bits leave containers untouched. For example, nodes 5 with
		// needShow false moves UIBaseView and UIPopupView to layer 31.
		gameNodes = nodes;
        uiNeedShow = needShow;
		if ((nodes & 1) > 0)
		{
            if (needShow)
            {
                BattleTools.ChangeAllLayer(GetViewContainer("UIBaseView").transform, GameLayer.UI_LAYER);
            }
            else
            {
                BattleTools.ChangeAllLayer(GetViewContainer("UIBaseView").transform, GameLayer.HIDE);
            }
		}
		if ((nodes & 2) > 0)
		{
			if (needShow)
			{
                BattleTools.ChangeAllLayer(GetViewContainer("UIBaseView2").transform, GameLayer.UI_LAYER);
			}
			else
			{
                BattleTools.ChangeAllLayer(GetViewContainer("UIBaseView2").transform, GameLayer.HIDE);
			}
		}
		if ((nodes & 4) > 0)
		{
			if (needShow)
			{
                BattleTools.ChangeAllLayer(GetViewContainer("UIPopupView").transform, GameLayer.UI_LAYER);
			}
			else
			{
                BattleTools.ChangeAllLayer(GetViewContainer("UIPopupView").transform, GameLayer.HIDE);
			}
		}
		if ((nodes & 8) > 0)
		{
			if (needShow)
			{
                BattleTools.ChangeAllLayer(GetViewContainer("UITopView").transform, GameLayer.UI_LAYER);
			}
			else
			{
                BattleTools.ChangeAllLayer(GetViewContainer("UITopView").transform, GameLayer.HIDE);
			}
		}
	}


	[NoToLua]
    public void SetUINodes(GameObject obj, string viewContainerType)
    {
        // Gives a newly attached view its container's layer. If the container's bit is set in
        // gameNodes, uiNeedShow chooses between 8 and 31; otherwise the view always gets 8. An
        // unknown container type leaves the layer unchanged. For example, with the default mask 8
        // and uiNeedShow false, a UITopView child goes to 31 while a UIPopupView child goes to 8.
        if (viewContainerType == "UIBaseView")
        {
            if ((gameNodes & 1) > 0)
            {
                if (uiNeedShow)
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
                }
                else
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.HIDE);
                }
            }
            else
            {
                BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
            }
        } else if (viewContainerType == "UIBaseView2")
        {
            if ((gameNodes & 2) > 0)
            {
                if (uiNeedShow)
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
                }
                else
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.HIDE);
                }
            }
            else
            {
                BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
            }
        } else if (viewContainerType == "UIPopupView")
        {
            if ((gameNodes & 4) > 0)
            {
                if (uiNeedShow)
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
                }
                else
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.HIDE);
                }
            }
            else
            {
                BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
            }
        } else if (viewContainerType == "UITopView")
        {
            if ((gameNodes & 8) > 0)
            {
                if (uiNeedShow)
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
                }
                else
                {
                    BattleTools.ChangeAllLayer(obj.transform, GameLayer.HIDE);
                }
            }
            else
            {
                BattleTools.ChangeAllLayer(obj.transform, GameLayer.UI_LAYER);
            }
        }
    }

    public void CloseAllChildWindow_UIMountNodes(int nodes)
    {
        // Uses the same bit mask as SetUIMountNodesStatus. Each selected container is handled on
        // its own, and a missing one is skipped by CloseAllChildWindow's null check.
        GameObject container = null;
        if ((nodes & 1) > 0)
        {
            container = GetViewContainer("UIBaseView");
            CloseAllChildWindow(container);
        }
        if ((nodes & 2) > 0)
        {
            container = GetViewContainer("UIBaseView2");
            CloseAllChildWindow(container);
        }
        if ((nodes & 4) > 0)
        {
            container = GetViewContainer("UIPopupView");
            CloseAllChildWindow(container);
        }
        if ((nodes & 8) > 0)
        {
            container = GetViewContainer("UITopView");
            CloseAllChildWindow(container);
        }
    }

    public void CloseAllChildWindow(GameObject container)
    {
        if (container == null)
        {
            return;
        }
        Module module = null;
        for (int i = 0; i < container.transform.childCount; i++)
        {
            Transform trans = container.transform.GetChild(i);
            module = trans.GetComponent<Module>();
            if (module != null)
            {
                // Closes through HANDLE_MODULE with the child's module name, so the module system
                // carries out the close; children without a Module component are ignored.
                AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams(module.moduleName, ModuleParams.act_Close, "", false));
            }
        }
    }

    public void SetGuideWindowActive(bool isActive)
    {
        GameObject uiTopContainer = GetViewContainer("UITopView");
        // Toggles only UITopView children whose Module name is GuideTipUI; every matching child is
        // set, not just the first.
        for (int i = 0; i < uiTopContainer.transform.childCount; i++)
        {
            Transform e = uiTopContainer.transform.GetChild(i);
            Module module = e.GetComponent<Module>();
            if (module != null && module.moduleName.Equals("GuideTipUI"))
            {
                e.gameObject.SetActive(isActive);
            }
        }
    }

    public GameObject GetViewContainer(string name)
    {
		GameObject go = null;
		// TryGetValue leaves go null for an unknown name, so callers get null instead of an
		// exception.
		dicContainer.TryGetValue(name, out go);

        return go;
    }

	/// <summary>
	/// Returns the live dictionary itself, so changes made through it are shared with this view.
	/// </summary>
	public Dictionary<string, GameObject> DicContainer
	{
		get
		{
			return dicContainer;
		}
	}
    private GameObject CreateViewContainer(GameObject parent, string name)
    {
        GameObject go = null;
        // With a parent, NGUITools.AddChild creates the object under it; without one, the object
        // is created at the scene root.
        if (parent != null)
        {
            go = NGUITools.AddChild(parent);
        }
        else
        {
            go = new GameObject();
        }
        // A repeated name replaces the map entry, while the earlier object stays in the scene.
        dicContainer[name] = go;
        go.name = name;
        return go;
    }

    private void Init()
    {

        GameObject uiRoot = GameVars.uiRoot.gameObject;
        // The two base containers sit under containerBase, while the popup, top and story-top
        // containers sit directly under the UI root; SceneView has no parent.
        containerBase = NGUITools.AddChild(uiRoot);
        containerBase.name = "containerBase";

        GameObject uiPopupContainer = CreateViewContainer(uiRoot, "UIPopupView");
		CreateViewContainer(containerBase, "UIBaseView");
		CreateViewContainer(containerBase, "UIBaseView2");

        GameObject uiTopContainer = CreateViewContainer(uiRoot, "UITopView");
		// 剧情顶层界面
        CreateViewContainer(uiRoot, "UIStoryTopView");

        GameObject uiSceneContainer = CreateViewContainer(null, "SceneView");

        // Keeps the UI root, with every container under it, across scene loads. SceneView needs
        // its own call because it is not under the root.
        DontDestroyOnLoad(uiRoot);
        DontDestroyOnLoad(uiSceneContainer);

        // PopUpCenter and TopUpCenter receive their containers here, so those containers must be
        // created first.
        PopUpCenter.Init(uiPopupContainer);
        TopUpCenter.Init(uiTopContainer);

        RegisterMediator();
		// Layer setup looks up the base containers by name, so it has to run after they are
		// created above.
		InitLayer();
        RegisterIgnoreEscClose();
    }

    private void RegisterIgnoreEscClose()
    {
        dicIgnoreEscClose["LoadingUI"] = true;
        dicIgnoreEscClose["ArenaStartUI"] = true;  
        dicIgnoreEscClose["TaskRaidCopyCrossUI"] = true;
        dicIgnoreEscClose["CommonCloudyLoadingModuleUI"] = true;
        dicIgnoreEscClose["CommonRaidLoadingModuleUI"] = true;
        dicIgnoreEscClose["SystemGotTip"] = true;
        dicIgnoreEscClose["SystemPopTip"] = true;
        dicIgnoreEscClose["SystemZoneSpeakerTip"] = true;
        dicIgnoreEscClose["SystemSpecialTip"] = true;
        dicIgnoreEscClose["FightStrengthUI"] = true;
        dicIgnoreEscClose["LoginAgreementSecretTip"] = true;
    }

    public void SuccessivelyToCloseTopOrPopModule()
    {
        // Does nothing while the scene reports that it is busy.
        if (GameScene.instance.isBusy)
        {
            return ;
        }

        GameObject uiTopContainer = GetViewContainer("UITopView");
        if (uiTopContainer != null)
        {
            // Picks the visible, non-ignored top window with the greatest depth. Because the
            // comparison is strict, the first child found wins a tie; for example, depths 5, 9, 9
            // pick the first 9.
            UITopWindow needClose = null;
            for(int i = 0; i < uiTopContainer.transform.childCount; i++)
            {
                UITopWindow uiTopWindow = uiTopContainer.transform.GetChild(i).GetComponent<UITopWindow>();
                if(uiTopWindow != null)
                {
                    if (!CheckUIIsShow(uiTopWindow.moduleName)) {
                        continue;
                    }
                    if(dicIgnoreEscClose.ContainsKey(uiTopWindow.moduleName)){
                        continue;
                    }

                    if(needClose == null){
                        needClose = uiTopWindow;
                    }else{
                        if (uiTopWindow.depth > needClose.depth)
                        {
                            needClose = uiTopWindow;
                        }
                    }
                }
            }

            if(needClose != null)
            {
                // Turns the main camera on before closing, then returns so that one back press
                // closes only one window.
                GameVars.IsOpenMainCamera(true);
                AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams(needClose.moduleName, ModuleParams.act_Close, "", false));
                return;
            }
        }

        GameObject uiPopupContainer = GetViewContainer("UIPopupView");
        if (uiPopupContainer != null)
        {
            // Same selection as for top windows, applied to popups; it is reached only when no top
            // window qualified.
            UIWindow needClose = null;
            for(int i = 0; i < uiPopupContainer.transform.childCount; i++)
            {
                UIWindow uiTopWindow = uiPopupContainer.transform.GetChild(i).GetComponent<UIWindow>();
                if(uiTopWindow != null)
                {
                    if (!CheckUIIsShow(uiTopWindow.moduleName)) {
                        continue;
                    }
                    if(dicIgnoreEscClose.ContainsKey(uiTopWindow.moduleName)){
                        continue;
                    }
                    if(needClose == null){
                        needClose = uiTopWindow;
                    }else{
                        if (uiTopWindow.depth > needClose.depth)
                        {
                            needClose = uiTopWindow;
                        }
                    }
                }
            }

            if(needClose != null)
            {
                // SmithyModuleUI closes only when the Lua function LuaPort_CheckIsOpenMainScene
                // returns true, or when that function is missing. If it returns false, nothing
                // closes here and control falls through to the exit handling below.
                bool cancleEscClose = true;
                if (needClose.moduleName == "SmithyModuleUI")
                {
                    LuaFunction luaNeedClose = LuaPort.GetLuaFun("LuaPort_CheckIsOpenMainScene");
                    cancleEscClose = (luaNeedClose != null) ? (luaNeedClose.Invoke<bool>()) : true;
                }
                if (cancleEscClose)
                {
                    GameVars.IsOpenMainCamera(true);
                    AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams(needClose.moduleName, ModuleParams.act_Close, "", false));
                    return;
                }
                
            }
        }
        // Reached only when no top or popup window was closed. On an Android device with SDK
        // login, a bridge value of has_show_exit_dialog equal to true calls Quit(true) and skips
        // the game's own dialog.
        bool useSdkLogin = GameVars.isUseSdkLogin;
        if (useSdkLogin && !Application.isEditor && Application.platform == RuntimePlatform.Android)
        {
            if (PluginsBridge.BridgeControl.Instance.bridge.getValue("has_show_exit_dialog").Equals("true"))
            {
                PluginsBridge.BridgeControl.Instance.Quit(true);
                return ;
            }
            
        }

        // Otherwise a two-button confirm dialog asks about exiting, and its callback calls
        // Quit(false).
        PopUpCenter.ShowTipComfirmUI(PopUpCenter.UIConfirmTip_Type.DOUBLE_BTN_TEXT, LuaConfigHelp.GetUIText("UI_TEXT_XITONG_TISHI"), LuaConfigHelp.GetUIText("UI_TEXT_EXIT_GAME_CONFIRM_STR"), 0, "", (bool isComfirm) =>
        {
            PluginsBridge.BridgeControl.Instance.Quit(false);
        });

    }
	
}
