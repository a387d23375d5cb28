/*
 * NGUI window handled by PopUpCenter. Awake caches the UIPanel, and the depth property reads the
 * panel's starting render queue or depth and writes through UITools.ChangeDepth. Pressing the
 * window asks PopUpCenter to bring it to the top, a close button wired through RegisterCloseEvent
 * runs TriggerClose, and SetModel adds or removes a background mask. canDrag enables or disables a
 * UIDragPanel on the same object.
 */
using UnityEngine;
using PureMVC;
using LuaInterface;

/// <summary>
/// 窗口基类
/// </summary>
public class UIWindow : Module
{
    /// <summary>
    /// 窗口面板控件
    /// </summary>
    [HideInInspector]
    public UIPanel winPanel;
    /// <summary>
    /// 窗口背景蒙板
    /// </summary>
    [HideInInspector]
    public GameObject winMask;
    /// <summary>
    /// 窗体Id
    /// </summary>
    public string winId;
    /// <summary>
    /// 窗口是否能拖动,默认不能拖动
    /// </summary>
    public bool _canDrag = false;
    /// <summary>
    /// 控制窗口是否能拖动
    /// </summary>
    public bool canDrag {
        get { return _canDrag; }
        set {
            _canDrag = value;
            UpdateDrag();
        }
    }
    /// <summary>
    /// 关闭事件
    /// </summary>
    /// <param name="closeButton">被添加事件的物体</param>
    public void RegisterCloseEvent(GameObject closeButton) {
        // Removing the handler before adding it keeps one subscription when the same button is
        // registered twice.
        UIEventListener.Get(closeButton).onClick -= ClickCloseButton;
        UIEventListener.Get(closeButton).onClick += ClickCloseButton;
        UIEventListener.SetSoundUrl(closeButton, UIEventListener.DefaultSoundUrl);
    }
    protected void ClickCloseButton(GameObject go) {
        TriggerClose();
    }

    private void UpdateDrag() {
        if (dragPanel == null) {
            // Looked up lazily and kept; a window without a UIDragPanel ignores canDrag.
            dragPanel = GetComponent<UIDragPanel>();
        }
        if (dragPanel != null) {
            dragPanel.enabled = canDrag;
        }
    }
    protected override void Awake() {
        base.Awake();
        winPanel = this.gameObject.GetComponent<UIPanel>();
    }
    protected override void Start() {
        base.Start();
        UpdateDrag();
    }

    UIDragPanel dragPanel;
    protected override void OnEnable() {
        // Re-applies the panel's own depth on every enable. winPanel is already set, because Unity
        // runs Awake before the first OnEnable.
        depth = winPanel.depth;
    }
    /// <summary>
    /// 设置窗口是否显示背景蒙板
    /// </summary>
    /// <param name="value">If set to <c>true</c> value.</param>
    public void SetModel(bool value) {
        // The mask is created under the window's parent, not the window itself, and only while
        // none exists, so repeated true calls keep one mask. false destroys it and clears the
        // field. The window must have a parent transform.
        if (value) {
            if (winMask == null) {
                winMask = UITools.LoadWinMask(this.transform.parent.gameObject);
            }
        }
        else {
            if (winMask != null) {
                GameObject.Destroy(winMask);
                winMask = null;
            }
        }
    }

    public void OnPress(bool pressed)
    {
        if (!pressed) {
            return;
        }
        // Acts only on press-down; releases are ignored.
        PopUpCenter.DepthTopForWindow(this);
    }

#region 窗口深度处理
    public int depth {
        get {
            // With RenderQueue.StartAt, the starting render queue is reported as the depth;
            // otherwise the panel depth is used.
            if (winPanel.renderQueue == UIPanel.RenderQueue.StartAt) {
                return winPanel.startingRenderQueue;
            }
            return winPanel.depth;
        }
        set {
            // Skips ChangeDepth only when both startingRenderQueue and depth already equal the new
            // value.
            if (winPanel.startingRenderQueue == value && winPanel.depth == value) {
                return;
            }
            UITools.ChangeDepth(this.transform, value);
        }
    }
#endregion


    
}
