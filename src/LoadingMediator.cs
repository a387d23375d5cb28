/*
 * Keeps at most one loading screen and one loading tip dialog alive and drives both from PureMVC
 * notifications. OnRegister fills a name-to-handler table, and HandleNotification dispatches by
 * name, passing the body; names without an entry are ignored. The loading screen is created lazily
 * under the "UITopView" container, and m_loadingUI is cleared when it is hidden or closed. Progress
 * notifications are dropped while no screen exists. The tip dialog follows the same pattern, and
 * its reference is cleared by HIDE_LOADING_TIP_PANEL, which the dialog sends when it closes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PureMVC;
using System;


public class LoadingMediator : Mediator
{
    LoadingUI m_loadingUI;

    LoadingTipPanel m_loadingTipPanel;

    /// <summary>
    /// A name listed here only takes effect if OnRegister also adds a handler for it.
    /// </summary>
    public override IList<string> ListNotificationInterests()
    {
        List<string> notifications = new List<string>();
        notifications.Add("SHOW_LOADING_UI_FOR_LOAD_SCENE");
        notifications.Add("HIDE_LOADING_UI");
        notifications.Add("LOADING_UPDATE_IOS_APPLY_PROGRESS");
        notifications.Add("LOADING_UPDATE_SCENE_PROGRESS");
        notifications.Add("LOADING_UPDATE_SCENE_DOWNLOAD");
        notifications.Add("openLoadingPanel");
        notifications.Add("updateFinish");
        notifications.Add("OPEN_LOADING_TIP_PANEL");
        notifications.Add("HIDE_LOADING_TIP_PANEL");
        return notifications;
    }

    public override void OnRegister()
    {
        // Dictionary.Add throws on a repeated key, so OnRegister must run only once per instance.
        base.OnRegister();
        m_dicRegHandle.Add("SHOW_LOADING_UI_FOR_LOAD_SCENE", Handle_SHOW_LOADING_UI_FOR_LOAD_SCENE);
        m_dicRegHandle.Add("HIDE_LOADING_UI", Handle_HIDE_LOADING_UI);
        m_dicRegHandle.Add("LOADING_UPDATE_SCENE_PROGRESS", Handle_LOADING_UPDATE_SCENE_PROGRESS);
        m_dicRegHandle.Add("LOADING_UPDATE_SCENE_DOWNLOAD", Handle_LOADING_UPDATE_SCENE_DOWNLOAD);
        m_dicRegHandle.Add("openLoadingPanel", open);
        m_dicRegHandle.Add("updateFinish", onUpdateComplete);
        m_dicRegHandle.Add("OPEN_LOADING_TIP_PANEL", Handle_OPEN_LOADING_TIP_PANEL);
        m_dicRegHandle.Add("HIDE_LOADING_TIP_PANEL", Handle_HIDE_LOADING_TIP_PANEL);
        m_dicRegHandle.Add("LOADING_UPDATE_IOS_APPLY_PROGRESS", Handle_LOADING_UPDATE_IOS_APPLY_PROGRESS);
    }

    /// <summary>
    /// Initialised when the instance is constructed, so it already exists when OnRegister fills it,
    /// even though it is declared below.
    /// </summary>
    private Dictionary<string, Action<object>> m_dicRegHandle = new Dictionary<string, Action<object>>();

    public override void HandleNotification(PureMVC.INotification notification)
    {
        base.HandleNotification(notification);
        string noteName = notification.Name;
        object data = notification.Body;
        Action<object> handle;
        if (m_dicRegHandle.TryGetValue(noteName,out handle))
        {
            handle(data);
        }
    }

    #region show

    /// <summary>
    /// A screen created here first gets a random texture in openPanel; setChangeSceneLoadingTexture
    /// is then applied after it.
    /// </summary>
    private void Handle_SHOW_LOADING_UI_FOR_LOAD_SCENE(object data)
    {
        if (m_loadingUI == null)
        {
            openPanel();
        }

        m_loadingUI.ShowForLoadingScene();
        m_loadingUI.setChangeSceneLoadingTexture();
    }


    #endregion

    /// <summary>
    /// A null body loads the screen from the bundle; otherwise the body must be a GameObject prefab
    /// carrying LoadingUI. If a screen already exists, it is reused and the body is ignored.
    /// </summary>
    private void open(object data)
    {
        if (m_loadingUI == null)
        {
            if (data == null)
            {
                openPanel();
            }
            else
            {
                var tempPanel = data as GameObject;

                var parent = MainView.ins.GetViewContainer("UITopView").transform;
                // Instantiate with worldPositionStays true keeps the prefab's world transform, so
                // local scale and position are reset right after to sit at the container's origin.
                var loadPanel = GameObject.Instantiate(tempPanel, parent, true);
                loadPanel.transform.localScale = Vector3.one;
                loadPanel.transform.localPosition = Vector3.zero;
                m_loadingUI = loadPanel.GetComponent<LoadingUI>();
            }
        }
        m_loadingUI.changeViewState(true);
        m_loadingUI.enterUpdateAsset();
    }

    private void openPanel()
    {
        string url = "UI/ModuleUI/LoadingUI.bundle.unity3d";
        string bundleName = "LoadingUI";
        GameObject viewObj = AssetsManager.LoadPrefab(url, bundleName);
        if (viewObj == null)
        {
            // Fails at once, naming the bundle path and asset, when the prefab cannot be loaded.
            throw new Exception("viewObj is null \t" + url + "\t" + bundleName);
        }
        var parent = MainView.ins.GetViewContainer("UITopView").transform;
        var loadPanel = GameObject.Instantiate(viewObj, parent, true);
        loadPanel.transform.localScale = Vector3.one;
        loadPanel.transform.localPosition = Vector3.zero;
        m_loadingUI = loadPanel.GetComponent<LoadingUI>();
        m_loadingUI.setRandomLoadingTexture();
    }

    private void openLoadingTipPanel()
    {
        string url = "UI/ModuleUI/LoadingUI.bundle.unity3d";
        string bundleName = "LoadingTipPanel";
        GameObject viewObj = AssetsManager.LoadPrefab(url, bundleName);
        if (viewObj == null)
        {
            throw new Exception("viewObj is null \t" + url + "\t" + bundleName);
        }
        var parent = MainView.ins.GetViewContainer("UITopView").transform;
        var tipPanel = GameObject.Instantiate(viewObj, parent, true);
        tipPanel.transform.localScale = Vector3.one;
        tipPanel.transform.localPosition = Vector3.zero;
        m_loadingTipPanel = tipPanel.GetComponent<LoadingTipPanel>();
    }

    private void Handle_OPEN_LOADING_TIP_PANEL(object data)
    {
        if (m_loadingTipPanel == null)
        {
            openLoadingTipPanel();
        }
        // The body must be a LoadingTipData. An existing dialog is shown again with the new text
        // and callbacks instead of creating a second one.
        m_loadingTipPanel.Show((data as LoadingTipData).cancelFun, (data as LoadingTipData).okFun, (data as LoadingTipData).label, (data as LoadingTipData).tipType);
    }

    private void Handle_HIDE_LOADING_TIP_PANEL(object data)
    {
        if (m_loadingTipPanel != null)
        {
            // Only drops the reference. The dialog destroys itself before sending this
            // notification, so the next open instantiates a fresh one.
            m_loadingTipPanel = null;
        }
    }

    private void Handle_HIDE_LOADING_UI(object data)
    {
        if (m_loadingUI != null)
        {
            // Captured so the coroutine closes this exact screen, even if the field changes
            // meanwhile.
            var _ui = m_loadingUI;
            m_loadingUI = null;
            LMainApp.Instatce.StartCoroutine(DelayHideLoadingUI(_ui));
        }
    }

    private IEnumerator DelayHideLoadingUI(LoadingUI ui)
    {
        // Waits one frame before closing. The field is cleared only if it still points at this
        // screen, so a screen opened during that frame is kept.
        yield return null;
        if (ui != null)
        {
            ui.close();
            if (m_loadingUI == ui)
            {
                m_loadingUI = null;
            }
        }
    }
    #region update
    private void Handle_LOADING_UPDATE_IOS_APPLY_PROGRESS(object data)
    {
        UnityEngine.Debug.Log(string.Format("Handle_LOADING_UPDATE_IOS_APPLY_PROGRESS : {0}", data));
        // Convert.ToSingle accepts any numeric body and turns null into 0. The conversion happens
        // even when no screen is open.
        float progress = Convert.ToSingle(data);
        if (m_loadingUI != null)
        {
            m_loadingUI.UpdateLoadIosApplyProgress(progress);
        }
    }

    private void Handle_LOADING_UPDATE_SCENE_PROGRESS(object data)
    {
        float progress = Convert.ToSingle(data);
        if (m_loadingUI != null)
        {
            m_loadingUI.UpdateLoadSceneProgress(progress);
        }
    }
    private void Handle_LOADING_UPDATE_SCENE_DOWNLOAD(object data)
    {
        if (m_loadingUI != null)
        {
            // Unboxing requires the body to be a boxed long; an int body throws
            // InvalidCastException.
            m_loadingUI.UpdateLoadSceneDownLoad((long)data);
        }
    }
    private void onUpdateComplete(object data)
    {
        if (m_loadingUI != null)
        {
            // Closes immediately, unlike HIDE_LOADING_UI, and then unloads assets that are no
            // longer referenced.
            m_loadingUI.close();
            m_loadingUI = null;
        }
        Resources.UnloadUnusedAssets();
    }
    #endregion
}
