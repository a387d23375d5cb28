/*
 * Runs the account and links panel of the settings screen. Start hooks each button's click to a
 * handler with the default click sound, then fills the player name label. A handler does one of
 * three things: opens an external page in the browser, shows a system pop-up with config text, or
 * sends a module or Lua notification. Those notifications close this window, open the lock screen
 * or the notice window, or re-select the role.
 */
using UnityEngine;

public class GameQualityPlayerInfoWidget : MonoBehaviour
{
    public UILabel m_labPlayerName;
    public UILabel m_labServerName;
    public UILabel m_labPlayerID;
    public GameObject m_btnChangePlayer;
    public GameObject m_btnChangeAccount;
    public GameObject m_btnLockScreen;
    public GameObject m_btnExchange;
    public GameObject m_btnOfficial;
    public GameObject m_btnOfficialBBS;
    public GameObject m_btnNotice;

    private void Start()
    {
        UIEventListener.Get(m_btnChangePlayer).onClick += OnClickBtnChangePlayer;
        UIEventListener.SetSoundUrl(m_btnChangePlayer, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnChangeAccount).onClick += OnClickBtnChangeAccount;
        UIEventListener.SetSoundUrl(m_btnChangeAccount, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnLockScreen).onClick += OnClickBtnLockScreen;
        UIEventListener.SetSoundUrl(m_btnLockScreen, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnExchange).onClick += OnClickBtnExchange;
        UIEventListener.SetSoundUrl(m_btnExchange, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnOfficial).onClick += OnClickBtnOfficial;
        UIEventListener.SetSoundUrl(m_btnOfficial, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnOfficialBBS).onClick += OnClickBtnOfficialBBS;
        UIEventListener.SetSoundUrl(m_btnOfficialBBS, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnNotice).onClick += OnClickNotice;
        UIEventListener.SetSoundUrl(m_btnNotice, UIEventListener.DefaultSoundUrl);

        InitShow();
    }

    void Update()
    {
        
    }

    void InitShow()
    {
        // The name is read from the hero that MainCityModule.GetHero returns, so a hero must exist
        // by the time this widget starts.
        m_labPlayerName.text = MainCityModule.GetHero().info.name;
    }

    void OnClickBtnOfficialBBS(GameObject obj)
    {
        Application.OpenURL("http://www.gameportal.example/tornevex/BBS");
    }

    void OnClickBtnOfficial(GameObject obj)
    {
        Application.OpenURL("http://www.gameportal.example/tornevex/Web");
    }

    void OnClickBtnExchange(GameObject obj)
    {
        // The pop-up text is looked up by key in the UI text config, not written in the code.
        PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetUIText("UI_TEXT_GAME_QUALITY_ON_CLICK_BTN_EXCHANGE", ""), false);
    }

    void OnClickBtnLockScreen(GameObject obj)
    {
        // The settings window is closed first and the lock screen opened second, each through its
        // own HANDLE_MODULE notification.
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GameQualitySetUI", ModuleParams.act_Close, "", false));
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GameLockScreenUI", ModuleParams.act_Open, null, false));
    }

    void OnClickBtnChangeAccount(GameObject obj)
    {

    }

    void OnClickBtnChangePlayer(GameObject obj)
    {
        // The body true is passed to the Lua side, and the Lua side decides what it means.
        LuaFacade.SendNotification("ROLE_SELECT_RE_SELECT_ROLE", true);
    }

    void OnClickNotice(GameObject obj)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GameNoticeUI", ModuleParams.act_Open, null ,true));
    }
}
