/*
 * Drives the graphics settings panel. Start registers a PureMVC mediator and wires every slider,
 * toggle and button to a handler, then InitQuality copies the current settings into the controls.
 * Most handlers push their change at once to GameQualityManager, HDRManager, LocalPrefs or the
 * lock-screen module. The visible player count is different: it is only held in m_playerNumber and
 * is written to the city container when the close button is clicked. Plus and minus buttons move a
 * slider by a fixed step and then call the same handler the slider uses.
 */
using UnityEngine;
using PureMVC;

public class GameQualitySystemSetWidget : MonoBehaviour
{
    public UITabPanel m_tabPanel;
    public UISlider m_sliderPlayer;
    public UISlider m_sliderHDRLevel;
    public UILabel m_labPlayerNumber;
    public UILabel m_labHDR;
    public UIToggleAdv m_btnOutLine;
    public UIToggleAdv m_btnLowPower;
    public UIToggleAdv m_btnHdr;
    public UIToggleAdv m_btnHighFPS;
    public UIToggleAdv m_btnPPVolume;
    public GameObject m_btnHDRSub;
    public GameObject m_btnHDRAdd;
    public GameObject m_btnPlayerNumSub;
    public GameObject m_btnPlayerNumAdd;
    public GameObject m_btnClose;

    public UISprite m_hdrSliderBar;
    public UISprite m_playerSliderBar;

    /// <summary>
    /// Created once in Start and registered under the name GameQualitySystemSetMediator. OnDestroy
    /// removes it by that same string, so the two names must stay identical.
    /// </summary>
    GameQualitySystemSetMediator mediator;

    /// <summary>
    /// Pending count of visible players, derived from the player slider. Only
    /// TakeEffectPlayerNumber applies it to thingsContainer, on close.
    /// </summary>
    int m_playerNumber;
    int m_sliderBarWidth;

    public UISlider m_sliderSafeArea;
    public UISprite m_safeAreaBar;
    public GameObject m_btnSafeAreaSub;
    public GameObject m_btnSafeAreaAdd;


    void Start()
    {
        if (mediator == null)
        {
            mediator = new GameQualitySystemSetMediator("GameQualitySystemSetMediator", this);
            AppFacade.instance.RegisterMediator(mediator);
        }

        // Listeners are added before InitShow. If assigning a value raises onChange, the values
        // InitQuality sets can reach these handlers. The early returns in OnQualitySelect,
        // OnHighFPSChange and OnPostProcessVolumeChange keep a matching value from being applied
        // again.
        EventDelegate.Add(m_tabPanel.onChange, delegate ()
        {
            OnQualitySelect(UITabPanel.current.selectedIndex);
        });

        EventDelegate.Add(m_sliderPlayer.onChange, delegate ()
        {
            OnPlayerNumberChange(m_sliderPlayer.value);
        });

        EventDelegate.Add(m_sliderHDRLevel.onChange, delegate ()
        {
            OnSceneHDRChange(m_sliderHDRLevel.value);
        });

        EventDelegate.Add(m_btnOutLine.onChange, delegate ()
        {
            OnOutLineChange(m_btnOutLine.value);
        });

        EventDelegate.Add(m_btnLowPower.onChange, delegate ()
        {
            OnLowPowerChange(m_btnLowPower.value);
        });

        EventDelegate.Add(m_btnHdr.onChange, delegate ()
        {
            OnSceneHDRSelectChange(m_btnHdr.value);
        });

        EventDelegate.Add(m_btnHighFPS.onChange, delegate ()
        {
            OnHighFPSChange(m_btnHighFPS.value);
        });

        EventDelegate.Add(m_btnPPVolume.onChange, delegate ()
        {
            OnPostProcessVolumeChange(m_btnPPVolume.value);
        });

        EventDelegate.Add(m_sliderSafeArea.onChange, delegate ()
        {
            OnSafeAreaChange(m_sliderSafeArea.value);
        });
        

        UIEventListener.Get(m_btnHDRSub).onClick += OnClickHDRSub;
        UIEventListener.SetSoundUrl(m_btnHDRSub, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnHDRAdd).onClick += OnClickHDRAdd;
        UIEventListener.SetSoundUrl(m_btnHDRAdd, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnPlayerNumSub).onClick += OnClickPlayerNumSub;
        UIEventListener.SetSoundUrl(m_btnPlayerNumSub, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnPlayerNumAdd).onClick += OnClickPlayerNumAdd;
        UIEventListener.SetSoundUrl(m_btnPlayerNumAdd, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnClose).onClick += OnClickClose;
        UIEventListener.SetSoundUrl(m_btnClose, UIEventListener.DefaultSoundUrl);

        UIEventListener.Get(m_btnSafeAreaAdd).onClick += OnClickSafeAreaAdd;
        UIEventListener.SetSoundUrl(m_btnSafeAreaAdd, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnSafeAreaSub).onClick += OnClickSafeAreaSub;
        UIEventListener.SetSoundUrl(m_btnSafeAreaSub, UIEventListener.DefaultSoundUrl);

        m_sliderBarWidth = m_hdrSliderBar.width;

        InitShow();
    }

    public void HandleNotification(INotification notification)
    {
    }

    void Update()
    {

    }

    void InitShow()
    {
        InitQuality();
    }
	/// <summary>
	/// Last high-FPS and post-processing states acted on. InitQuality seeds them from
	/// GameQualityManager, and each handler compares against them first, so a repeated notice of
	/// the same state does nothing.
	/// </summary>
	bool oldFPS;
	bool oldPPVolume;
	void OnEnable()
    {
    }

    void InitQuality()
    {
        // Maps the stored quality preset 0, 1 or 2 onto the matching tab. Any other value leaves
        // the tab selection as it is.
        int quality = (int)GameQualityManager.ins.GetQualityItemParam(GameQualityItem.QUALITY_ITEM_QUALITY);
        if (quality == 0)
        {
            m_tabPanel.selectedIndex = 0;
        }
        else if (quality == 1)
        {
            m_tabPanel.selectedIndex = 1;
        }
        else if(quality == 2)
        {
            m_tabPanel.selectedIndex = 2;
        }

        bool hdr = HDRManager.ins.valid;

        m_playerNumber = MainCityModule.instance.thingsContainer.showPlayerNumber;
        // The slider holds a 0..1 fraction of SHOW_PLAYER_MAX_NUMBER. OnPlayerNumberChange
        // multiplies it back and rounds to recover the count.
        m_sliderPlayer.value = m_playerNumber / (float)GameQualityManager.SHOW_PLAYER_MAX_NUMBER;
        // hdrLevel is an integer percentage, so level 40 shows as slider 0.4.
        m_sliderHDRLevel.value = (float)HDRManager.ins.hdrLevel / 100f;
        m_btnHdr.value = hdr;
        // The HDR toggle's collider is enabled only while the saved Game_Quality_Value is 0 or
        // absent. Under any other value the toggle shows its state but cannot be clicked.
        if (LocalPrefs.GetInt("Game_Quality_Value", 0) == 0)
        {
            m_btnHdr.GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            m_btnHdr.GetComponent<BoxCollider>().enabled = false;
        }

        m_btnOutLine.value = !GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OUT_LINE);

        // Low-power mode is read from whether the GameLockScreenUI window is currently shown, not
        // from a saved flag.
        m_btnLowPower.value = MainView.ins.CheckUIIsShow("GameLockScreenUI");

        oldFPS = GameQualityManager.ins.GetIsHighFPS();
        oldPPVolume = GameQualityManager.ins.GetIsPostProcessVolume();

        m_btnPPVolume.value = oldPPVolume;
        m_btnHighFPS.value = oldFPS;

        // -1 marks a margin that was never saved; the default then comes from the Lua function
        // LuaPort_GetSafeAreaOffsetX for this device model. The value is an offset in
        // SAFE_AREA_MAX_VALUE units, and this line turns it into a 0..1 slider fraction.
        float safeRectOffsetXStr = LocalPrefs.GetFloat("safeRectOffsetXStr", -1);
        if (safeRectOffsetXStr == -1)
        {
            safeRectOffsetXStr = LuaPort.GetLuaFun("LuaPort_GetSafeAreaOffsetX").Invoke<string, float>(SystemInfo.deviceModel);
        }
        m_sliderSafeArea.value = safeRectOffsetXStr / (float)GameQualityManager.SAFE_AREA_MAX_VALUE;
    }

    /// <summary>
    /// Hides the fill sprite when the slider is exactly 0 and shows it otherwise. Each slider
    /// handler passes in its own bar.
    /// </summary>
    void UpdateSliderBar(UISprite spriteBar, float rate)
    {
        if (rate == 0)
        {
            spriteBar.gameObject.SetActive(false);
        }
        else
        {
            spriteBar.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The toggle means show outlines, while the quality item means limited. That is why the value
    /// is inverted here, in InitQuality and in OnQualityChange.
    /// </summary>
    void OnOutLineChange(bool show)
    {
        GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_OUT_LINE, !show);
    }

    /// <summary>
    /// Opens or closes the GameLockScreenUI module through the HANDLE_MODULE notification rather
    /// than changing a quality item.
    /// </summary>
    void OnLowPowerChange(bool lowPower)
    {
        if (lowPower)
        {
            AppFacade.instance.SendNotification("HANDLE_MODULE",
                new ModuleParams("GameLockScreenUI", ModuleParams.act_Open,null,false));
        }
        else
        {
            AppFacade.instance.SendNotification("HANDLE_MODULE",
                new ModuleParams("GameLockScreenUI", ModuleParams.act_Close, null, false));
        }
    }

    void OnHighFPSChange(bool isEnable)
    {
        // Skips repeats of the state already acted on. oldFPS is updated before the confirm dialog
        // appears, so it records the request even if the player then cancels.
        if (oldFPS == isEnable)
            return;
        oldFPS = isEnable;
        // Enabling asks for confirmation first: confirming calls SetHighFPS(true), while
        // cancelling turns the toggle back off without calling SetHighFPS. Disabling applies at
        // once.
        if (isEnable)
        {
            var str = LuaConfigHelp.GetUIText("UI_TEXT_GAME_QUALITY_CHANGE_TIP_LABEL", "");
            PopUpCenter.ShowTipComfirmUI(PopUpCenter.UIConfirmTip_Type.DOUBLE_BTN_TEXT, LuaConfigHelp.GetUIText("UI_TEXT_XITONG_TISHI", ""), str, 0, "", (bool m) =>
            {
                GameQualityManager.ins.SetHighFPS(isEnable);
            }, () =>
            {
                m_btnHighFPS.value = false;
            });
        }
        else
        {
            GameQualityManager.ins.SetHighFPS(isEnable);
        }
    }
    void OnPostProcessVolumeChange(bool isEnable)
    {
        // Uses the same confirm-before-enable flow as OnHighFPSChange, with oldPPVolume and
        // SetPostProcessVolume.
        if (oldPPVolume == isEnable)
            return;
        oldPPVolume = isEnable;
        if (isEnable)
        {
            var str = LuaConfigHelp.GetUIText("UI_TEXT_GAME_QUALITY_CHANGE_TIP_LABEL", "");
            PopUpCenter.ShowTipComfirmUI(PopUpCenter.UIConfirmTip_Type.DOUBLE_BTN_TEXT, LuaConfigHelp.GetUIText("UI_TEXT_XITONG_TISHI", ""), str, 0, "", (bool m) =>
            {
                GameQualityManager.ins.SetPostProcessVolume(isEnable);
            }, () =>
            {
                m_btnPPVolume.value = false;
            });
        }
        else
        {
            GameQualityManager.ins.SetPostProcessVolume(isEnable);
        }
    }
    void OnSceneHDRSelectChange(bool isSelect)
    {
        HDRManager.ins.valid = isSelect;
    }

    /// <summary>
    /// Rounds the slider to a whole percentage and writes it back, so the slider snaps to steps of
    /// 0.01. For example, 0.374 becomes level 37 and the slider is set to 0.37.
    /// </summary>
    void OnSceneHDRChange(float value)
    {
        HDRManager.ins.hdrLevel = Mathf.RoundToInt(value * 100);
        m_labHDR.text = string.Format("{0}", HDRManager.ins.hdrLevel);
        m_sliderHDRLevel.value = (float)HDRManager.ins.hdrLevel / 100f;

        UpdateSliderBar(m_hdrSliderBar, value);
    }

    void OnClickHDRSub(GameObject obj)
    {
        // Steps by one percentage point and stops at either end. OnSceneHDRChange rounds any float
        // drift back onto a whole level.
        if (m_sliderHDRLevel.value <= 0)
        {
            return;
        }
        m_sliderHDRLevel.value = m_sliderHDRLevel.value - 0.01f;
        OnSceneHDRChange(m_sliderHDRLevel.value);
    }

    void OnClickHDRAdd(GameObject obj)
    {
        if (m_sliderHDRLevel.value >= 1)
        {
            return;
        }

        m_sliderHDRLevel.value = m_sliderHDRLevel.value + 0.01f;
        OnSceneHDRChange(m_sliderHDRLevel.value);
    }

    void OnPlayerNumberChange(float value)
    {
        // Rounds to the nearest whole player. Only the label and m_playerNumber change here;
        // nothing is applied until the panel is closed.
        m_playerNumber = Mathf.RoundToInt(value * GameQualityManager.SHOW_PLAYER_MAX_NUMBER);
        m_labPlayerNumber.text = string.Format("{0}", m_playerNumber);

        UpdateSliderBar(m_playerSliderBar, value);
    }

    void OnClickPlayerNumSub(GameObject obj)
    {
        if (m_sliderPlayer.value <= 0)
        {
            return;
        }
        // Each click moves 0.005 of SHOW_PLAYER_MAX_NUMBER, which is exactly one player only when
        // that maximum is 200.
        m_sliderPlayer.value = m_sliderPlayer.value - 0.005f;
        OnPlayerNumberChange(m_sliderPlayer.value);
    }

    void OnClickPlayerNumAdd(GameObject obj)
    {
        if (m_sliderPlayer.value >= 1)
        {
            return;
        }

        m_sliderPlayer.value = m_sliderPlayer.value + 0.005f;
        OnPlayerNumberChange(m_sliderPlayer.value);
    }

    void TakeEffectPlayerNumber()
    {
        // Writes only when the count differs, so closing without a change leaves thingsContainer
        // untouched.
        if(MainCityModule.instance.thingsContainer.showPlayerNumber != m_playerNumber)
        {
            MainCityModule.instance.thingsContainer.showPlayerNumber = m_playerNumber;
        }
    }

    void OnQualityChange()
    {
        // Called after a preset change, because the preset can change whether outlines are
        // limited.
        m_btnOutLine.value = !GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OUT_LINE);
    }

    void OnQualitySelect(int index)
    {
        // Selecting the tab that already matches the stored preset returns without calling
        // SetQuality. Otherwise each tab passes its own fixed value to SetQuality with
        // HANDLE_TYPE, then refreshes the outline toggle. An index outside 0..2 only runs the
        // refresh.
        int quality = (int)GameQualityManager.ins.GetQualityItemParam(GameQualityItem.QUALITY_ITEM_QUALITY);

        if (index == 0)
        {
            if (quality == 0)
            {
                return;
            }
            else
            {
                GameQualityManager.ins.SetQuality(2095, QualitySetType.HANDLE_TYPE);
            }
        }
        else if(index == 1)
        {
            if (quality == 1)
            {
                return;
            }
            else
            {
                GameQualityManager.ins.SetQuality(8, QualitySetType.HANDLE_TYPE);
            }
        }
        else if (index == 2)
        {
            if (quality == 2)
            {
                return;
            }
            else
            {
                GameQualityManager.ins.SetQuality(0, QualitySetType.HANDLE_TYPE);
            }
        }
        OnQualityChange();
    }

    void OnSafeAreaChange(float value)
    {
        // Saves the margin in SAFE_AREA_MAX_VALUE units under the key InitQuality reads. It then
        // asks every registered UISafeArea to recompute, so the new margin shows at once.
        LocalPrefs.SetFloat("safeRectOffsetXStr", value * (float)GameQualityManager.SAFE_AREA_MAX_VALUE);

        if(UISafeArea.list.Count > 0)
        {
            for (int i = 0; i < UISafeArea.list.Count; i++)
            {
                UISafeArea.list[i].UpdateArea();
            }
        }

        UpdateSliderBar(m_safeAreaBar, value);
    }

    void OnClickSafeAreaSub(GameObject obj)
    {
        if (m_sliderSafeArea.value <= 0)
        {
            return;
        }
        // Each click moves a tenth of the range, that is 0.1 times SAFE_AREA_MAX_VALUE.
        m_sliderSafeArea.value -= 0.1f;
        OnSafeAreaChange(m_sliderSafeArea.value);
    }

    void OnClickSafeAreaAdd(GameObject obj)
    {
        if (m_sliderSafeArea.value >= 1)
        {
            return;
        }

        m_sliderSafeArea.value += 0.1f;
        OnSafeAreaChange(m_sliderSafeArea.value);
    }

    void OnClickClose(GameObject obj)
    {
        // Closing is the only point where the chosen player count is applied.
        TakeEffectPlayerNumber();
    }

    void OnDestroy()
    {
        // Unregisters the mediator added in Start, so it does not stay registered after the panel
        // is gone.
        if (mediator != null)
        {
            AppFacade.instance.RemoveMediator("GameQualitySystemSetMediator");
            mediator = null;
        }
    }
}
