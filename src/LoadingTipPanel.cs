/*
 * An NGUI dialog shown during loading, with a message and one or two buttons, or a force-update
 * layout. Awake wires the buttons and their localised labels once. Show may be called repeatedly;
 * it stores the callbacks and type that the click handlers read later. Closing destroys the object
 * and sends HIDE_LOADING_TIP_PANEL so the mediator forgets it. Without callbacks, the buttons fall
 * back to opening the install page or quitting.
 */
using com.tornevex.proto;
using System;
using UnityEngine;

public class LoadingTipPanel : MonoBehaviour
{
    private Action m_cancelFun = null;
    private Action m_okFun = null;

    public GameObject cancelBtn;
    public GameObject sureBtnBtn;
    public UILabel descLabel;
    public GameObject forceUpdatePanel;
    public GameObject otherPanel;

    public UILabel cancelBtnLabel;
    public UILabel sureBtnLabel;

    private LoadingTipType m_tipType = LoadingTipType.SINGLE_BTN;

    private int index;

    void Awake()
    {
        InitPanel();
    }

    void OnEnable()
    {
        // Runs on every enable, so a label missing its font gets LoadingUI.osDefaultFont each time
        // the dialog is shown.
        ChangeFont();
    }
      
    /// <summary>
    /// 为避免重新打包，用更改文字字体改为中文
    /// trueTestFont为空则更改
    /// </summary>
    private void ChangeFont()
    {
        if(cancelBtnLabel != null && cancelBtnLabel.trueTypeFont == null)
        {
            cancelBtnLabel.trueTypeFont = LoadingUI.osDefaultFont;
        }

        if (descLabel != null && descLabel.trueTypeFont == null)
        {
            descLabel.trueTypeFont = LoadingUI.osDefaultFont;
        }

        if (sureBtnLabel != null && sureBtnLabel.trueTypeFont == null)
        {
            sureBtnLabel.trueTypeFont = LoadingUI.osDefaultFont;
        }
    }

    private void InitPanel()
    {
        UIEventListener.Get(this.cancelBtn).onClick = onClickCancelBtn;
        UIEventListener.SetSoundUrl(cancelBtn, UIEventListener.DefaultSoundUrl);

        UIEventListener.Get(sureBtnBtn).onClick = onClickSureBtn;
        UIEventListener.SetSoundUrl(sureBtnBtn, UIEventListener.DefaultSoundUrl);

        // Button texts are looked up by key in LocalGameConfig once, in Awake.
        cancelBtnLabel.text = LocalGameConfig.GetValue("loadingTipCancelBtnLabel");
        sureBtnLabel.text = LocalGameConfig.GetValue("loadingTipSureBtnLabel");
    }

    public void Show(Action cancelFun = null, Action okFun = null, string label = "", LoadingTipType tipType= LoadingTipType.SINGLE_BTN)
    {
        m_cancelFun = cancelFun;
        m_okFun = okFun;
        descLabel.text = label;
        // Stored before the fallback below. A FORCE_UPDATE shown without forceUpdatePanel
        // therefore lays out as a single button but still acts as a force update on click.
        m_tipType = tipType;

        //单独处理强制更新显示信息
        if(tipType == LoadingTipType.FORCE_UPDATE)
        {
            // When forceUpdatePanel exists, FORCE_UPDATE matches neither layout branch below, so
            // the buttons keep their positions from the prefab or an earlier call.
            if(forceUpdatePanel != null)
            {
                forceUpdatePanel.SetActive(true);
                otherPanel.SetActive(false);
            }
            else
            {
                tipType = LoadingTipType.SINGLE_BTN;
            }
        }
        else
        {
            if(forceUpdatePanel != null)
            {
                forceUpdatePanel.SetActive(false);
                otherPanel.SetActive(true);
            }
        }

        if(tipType == LoadingTipType.SINGLE_BTN)
        {            
            cancelBtn.gameObject.SetActive(false);
            // A single button is centred at x 0. In the double layout it shifts to x 120 to make
            // room for cancel.
            sureBtnBtn.transform.localPosition = new Vector3(0, -120, 0);
        }
        else if (tipType == LoadingTipType.DOUBLE_BTN)
        {
            cancelBtn.gameObject.SetActive(true);
            sureBtnBtn.transform.localPosition = new Vector3(120, -120, 0);
        }
    }

    void onClickCancelBtn(GameObject go)
    {
        // Closes first, so the callback runs after the mediator has dropped its reference and may
        // open a new tip.
        SetActive(false);
        if (m_cancelFun != null)
        {
            m_cancelFun();
        }
        else
        {
            // With no callback, a force update opens the install page and then quits either way;
            // other types just quit.
            if (m_tipType == LoadingTipType.FORCE_UPDATE)
              JumpToInstallUI();
            PluginsBridge.BridgeControl.Instance.Quit();
        }
    }

    void onClickSureBtn(GameObject go)
    {
        // Here the callback runs before closing. Without a callback, the dialog stays open: a
        // force update opens the install page, and any other type quits.
        if(m_okFun != null)
        {
            m_okFun();
            SetActive(false);
        }
        else
        {
            if (m_tipType == LoadingTipType.FORCE_UPDATE)
               JumpToInstallUI();
            else
                PluginsBridge.BridgeControl.Instance.Quit();
        }
    }

    public static void JumpToInstallUI()
    {
        // Does nothing unless both flags are set. The server data's packageUrl is preferred over
        // the current version's, and channels are appended as a query, so "pkg" becomes
        // "pkg?mainChannel=m&subChannel=s". An empty URL quits instead.
        if (GameVars.isHotUpdate && GameVars.isUseSdkLogin)
        {
            AppVersion a = GameVars.updateAssetHelp.serverData;
            string pkgUrl = (a == null) ? GameVars.updateAssetHelp.currVersion.packageUrl : a.packageUrl;
            if (!string.IsNullOrEmpty(pkgUrl))
            {
                string mainChannel = PluginsBridge.BridgeControl.Instance.bridge.getMainChannel();
                string subChannel = PluginsBridge.BridgeControl.Instance.bridge.getSubChannel();
                pkgUrl = pkgUrl + "?mainChannel=" + mainChannel + "&subChannel=" + subChannel;
                Application.OpenURL(pkgUrl);
            }
            else
            {
                PluginsBridge.BridgeControl.Instance.Quit();
            }
        }
    }

    void SetActive(bool isShow)
    {
        // Destroy takes effect at the end of the frame, and the notification lets the mediator
        // drop its reference; passing true only activates.
        transform.gameObject.SetActive(isShow);
        if (!isShow)
        {
            Destroy(gameObject);
            AppFacade.instance.SendNotification("HIDE_LOADING_TIP_PANEL");
        }            
    }
}
