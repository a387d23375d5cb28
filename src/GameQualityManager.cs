/*
 * Keeps the player's graphics quality as an integer bit mask in which each GameQualityItem value
 * marks that item as limited. It saves the mask in LocalPrefs and hands every change to one
 * IGameQualityCommand per item. InitManager builds the single instance, whose Init registers the
 * commands and then either picks a preset once, if AutoSetQuality has never run, or reloads the
 * saved mask. Only after that does it call InitCommand on each command and apply the saved frame
 * rate and post-processing switches. Three whole-mask values, 2095, 8 and 0, are the presets that
 * the naming, color and tip methods treat as min, mid and max.
 */
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;

public class GameQualityManager
{
    private static GameQualityManager _ins;
    /// <summary>
    /// Not lazy: ins stays null until InitManager has run.
    /// </summary>
    public static GameQualityManager ins
    {
        get
        {
            return _ins;
        }
    }

    public static void InitManager()
    {
        // Repeat calls do nothing, so Init runs once per process.
        if (_ins != null)
            return;
        _ins = new GameQualityManager();
        _ins.Init();
    }

    //自动最大允许数值
    private int m_autoQulity;

    /// <summary>
    /// Exactly one command per item; the four character items each get their own
    /// GameQualityCharacterShow instance.
    /// </summary>
    private Dictionary<GameQualityItem, IGameQualityCommand> m_dicCommands;

    private int _quality;

    private bool hasInit = false;

    [NoToLua]
    public void Init()
    {
        if (hasInit)
            return;
        hasInit = true;

        // The commands must be registered before SetQuality below, because SetQuality reaches
        // OnQualityChange, which looks up and loops over this dictionary.
        m_dicCommands = new Dictionary<GameQualityItem, IGameQualityCommand>();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_OUT_LINE] = new GameQualityOutline();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_SHADOW] = new GameQualityShadow();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_PPI] = new GameQualityPPI();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_QUALITY] = new GameQualityQualityLevel();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_OTHERS_EFFECT] = new GameQualityOtherEffect();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_FIELD_VIEW] = new GameQualityFieldView();
        //显示人物为最大数量，通用显示逻辑

        m_dicCommands[GameQualityItem.QUALITY_ITEM_OTHERS_PLAYER] = new GameQualityCharacterShow();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_MONSTER] = new GameQualityCharacterShow();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_TEAM_PLAYER] = new GameQualityCharacterShow();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_FACTION_PLAYER] = new GameQualityCharacterShow();
        //是否显示掉落道具
        m_dicCommands[GameQualityItem.QUALITY_ITEM_SHOW_DROP_ITEM] = new GameQualityShowDropItem();

        m_dicCommands[GameQualityItem.QUALITY_ITEM_LIMIT_HDR] = new GameQualityHDR();
        m_dicCommands[GameQualityItem.QUALITY_ITEM_OTHERS_TITLE] = new GameQualityOtherTitle();


        if (NeedAutoSet)
            AutoSetQuality();
        else
        {
            _quality = LocalPrefs.GetInt("Game_Quality_Value", 0);
            SetQuality(_quality, QualitySetType.LOGIN_TYPE);
        }

        // Each command has already received OnStateChange inside SetQuality above before its
        // InitCommand runs here.
        var etor = m_dicCommands.GetEnumerator();
        while (etor.MoveNext())
        {
            etor.Current.Value.InitCommand();
        }
        // Re-applies the saved switches; both setters write their value back to LocalPrefs
        // unchanged.
        SetHighFPS(GetIsHighFPS());
        SetPostProcessVolume(GetIsPostProcessVolume());
    }

    private void Update()
    {

    }

    public bool NeedAutoSet
    {
        get 
        {
            // A stored 0, the default, means AutoSetQuality has not yet run on this install.
            return LocalPrefs.GetInt("Quality", 0) == 0; 
        }
    }

    public bool needShowTips
    {
        get 
        {
            return LocalPrefs.GetInt("Quality_Tips", 0) == 0; 
        }
    }

    public void AutoSetQuality()
    {

        // Read only for the log lines below; the choice rests on the iOS device generation alone.
        int qulityInt = SystemInfo.processorFrequency;
        int resultType = 0;
        // Devices at or older than iPhone5S get the 2095 preset; every other device gets 0.
        if (UnityEngine.iOS.Device.generation <= UnityEngine.iOS.DeviceGeneration.iPhone5S)
        {
            resultType = 2095;
        }
        else
        {
            resultType = 0;
        }
        m_autoQulity = resultType;
        // Storing 1 makes NeedAutoSet false, so the automatic pick happens once and later starts
        // reload the saved mask.
        LocalPrefs.SetInt("Quality", 1);
        Debug.Log("AutoSetQuality : " + resultType);
        Debug.Log("SystemInfo.processorFrequency : " + qulityInt);
        SetQuality(resultType, QualitySetType.AUTO_TYPE);
        Debug.Log(qulityInt);
    }

    public int quality
    {
        get { return _quality; }
    }

    public int autoQuality
    {
        get { return m_autoQulity; }
    }

    public int showPlayerNumber
    {
        // Forwards to the main city things container, so MainCityModule must be set up before this
        // is read or written.
        get { return MainCityModule.instance.thingsContainer.showPlayerNumber; }
        set { MainCityModule.instance.thingsContainer.showPlayerNumber = value; }
    }

    /// <summary>
    /// 最大显示玩家数
    /// </summary>
    public static int SHOW_PLAYER_MAX_NUMBER = 200;
    public static int SHOW_PLAYER_DEFAULT_NUMBER = 40;
    public static int SHOW_PLAYER_MIN_NUMBER = 2;

    /// <summary>
    /// 适配界面宽度最大允许数值
    /// </summary>
    public static int SAFE_AREA_MAX_VALUE = 2;

    /// <summary>
    /// 获取某质量项是否被限制
    /// </summary>
    public bool GetIsLimitItem(GameQualityItem item)
    {
        // A non-zero AND means the item's flag is set; with _quality 0 no item reports as limited.
        return (_quality & (int)item) > 0;
    }

    /// <summary>
    /// 通过质量开关类型来控制限制类型
    /// </summary>
    public void SetQuality(int quality, QualitySetType type = QualitySetType.HANDLE_TYPE)
    {
        _quality = quality;

        LocalPrefs.SetInt("Game_Quality_Value", _quality);
        // The success tip appears only for manual changes, the default type; login and automatic
        // sets stay silent.
        if (type == QualitySetType.HANDLE_TYPE)
            ShowChangeSuccess();
        OnQualityChange(type);
        // Both C# and Lua listeners receive the new whole mask.
        AppFacade.instance.SendNotification("GAME_QUALITY_SET_CHANGE", quality);
        LuaFacade.SendNotification("GAME_QUALITY_SET_CHANGE", quality);
    }

    /// <summary>
    /// 设置单个质量
    /// </summary>
    public void SetQualityItem(GameQualityItem item, bool limit)
    {
        // Returning early when the item is already in the requested state keeps its value from
        // being added or subtracted twice.
        if (GetIsLimitItem(item) == limit)
            return;

        if (limit)
        {
            // Adding the value only while its flag is clear acts as setting the flag, e.g. from 0,
            // limiting one item stores exactly that item's value.
            _quality += (int)item;
        }
        else
        {
            _quality -= (int)item;
        }

        // Saves the new mask; the three-argument overload below does not write LocalPrefs.
        LocalPrefs.SetInt("Game_Quality_Value", _quality);

        OnQualityChange(item);
    }

    /// <summary>
    /// 设置单个质量参数
    /// </summary>
    public void SetQualityItem(GameQualityItem item, bool limit, float param)
    {
        // Updates the flag only on a real change, but always forwards param to the command, even
        // when the state was already as requested.
        if (GetIsLimitItem(item) != limit)
        {
            if (limit)
            {
                _quality += (int)item;
            }
            else
            {
                _quality -= (int)item;
            }
        }
        OnQualityChange(item, param);
    }

    /// <summary>
    /// 响应某质量改变
    /// </summary>
    public void OnQualityChange(GameQualityItem item)
    {
        // Items with no registered command are ignored.
        IGameQualityCommand commond = null;
        if (m_dicCommands.TryGetValue(item, out commond))
        {
            commond.OnStateChange();
        }
    }

    public float GetQualityItemParam(GameQualityItem item)
    {
        IGameQualityCommand commond = null;
        if (m_dicCommands.TryGetValue(item, out commond))
        {
           return commond.GetItemParam();
        }
        // Items with no registered command report 0.
        return 0;
    }

    /// <summary>
    /// 响应某质量改变
    /// </summary>
    public void OnQualityChange(GameQualityItem item, float param)
    {
        IGameQualityCommand commond = null;
        if (m_dicCommands.TryGetValue(item, out commond))
        {
            commond.OnStateChange(param);
        }
    }

    /// <summary>
    /// 响应取值改变
    /// </summary>
    public void OnQualityChange(QualitySetType type)
    {
        // For the three presets, the QUALITY item is forced to limited with level 0 or 1, or left
        // unlimited with level 2, through the non-saving overload; forcing limited sets that item's
        // flag in the in-memory _quality if it was clear.
        if (_quality == 2095)
        {
            SetQualityItem(GameQualityItem.QUALITY_ITEM_QUALITY, true, 0);
        }
        else if (_quality == 8)
        {
            SetQualityItem(GameQualityItem.QUALITY_ITEM_QUALITY, true, 1);
        }
        else if (_quality == 0)
        {
            SetQualityItem(GameQualityItem.QUALITY_ITEM_QUALITY, false, 2);
        }

        // After that, every command, QUALITY included, gets a parameterless OnStateChange.
        var etor = m_dicCommands.GetEnumerator();
        while (etor.MoveNext())
        {
            etor.Current.Value.OnStateChange();
        }
    }

    private void ShowChangeSuccess()
    {
        // For a mask matching none of the presets, str stays empty.
        string str = "";
        if (_quality == 2095)
        {
            str = string.Format(LuaConfigHelp.GetUIText("UI_TEXT_SET_UI_QULITY_MIN_DONE", ""), GetQualityName(_quality));
        }
        else if (_quality == 8)
        {
            str = string.Format(LuaConfigHelp.GetUIText("UI_TEXT_SET_UI_QULITY_MID_DONE", ""), GetQualityName(_quality));
        }
        else if (_quality == 0)
        {
            str = string.Format(LuaConfigHelp.GetUIText("UI_TEXT_SET_UI_QULITY_MAX_DONE", ""), GetQualityName(_quality));
        }
        PopUpCenter.LuaChatTipUtilShowSysPopTip(str, false);
    }

    /// <summary>
    /// 获取质量名称
    /// </summary>
    public string GetQualityName(int type)
    {
        // Any mask other than the three presets yields an empty name.
        if (type == 2095)
        {
            return LuaConfigHelp.GetUIText("UI_TEXT_SET_UI_RENDER_MIN", "");
        }
        else if (type == 8)
        {
            return LuaConfigHelp.GetUIText("UI_TEXT_SET_UI_RENDER_MID", "");
        }
        else if (type == 0)
        {
            return LuaConfigHelp.GetUIText("UI_TEXT_SET_UI_RENDER_MAX", "");
        }
        return "";
    }

    /// <summary>
    /// 获取质量颜色
    /// </summary>
    public Color GetQualityColor(int type)
    {
        if (type == 2095)
        {
            return low_color;
        }
        else if (type == 8)
        {
            return mid_color;
        }
        else if (type == 0)
        {
            return max_color;
        }
        // Non-preset masks fall back to the low color.
        return low_color;
    }

    /// <summary>
    /// Fully opaque RGB (38,178,55), (196,28,166) and (202,101,34) on the 0-255 scale.
    /// </summary>
    private static Color low_color = new Color(38.0f / 255.0f, 178.0f / 255.0f, 55.0f / 255.0f, 255.0f / 255.0f);
    private static Color mid_color = new Color(196.0f / 255.0f, 28.0f / 255.0f, 166.0f / 255.0f, 255.0f / 255.0f);
    private static Color max_color = new Color(202.0f / 255.0f, 101.0f / 255.0f, 34.0f / 255.0f, 255.0f / 255.0f);

    /// <summary>
    /// 设置帧数限制为30或60帧
    /// </summary>
    public void SetHighFPS(bool isEnable)
    {
        // The stored default is 0, so a fresh install runs at 30 frames per second.
        int value = isEnable ? 1 : 0;
        LocalPrefs.SetInt("GameQuality_HIGH_FPS", value);
        if (isEnable)
        {
            Application.targetFrameRate = 60;
        }
        else
        {
            Application.targetFrameRate = 30;
        }
    }

    public bool GetIsHighFPS()
    {
        return LocalPrefs.GetInt("GameQuality_HIGH_FPS", 0) == 1;
    }

    #region 后处理效果

    public void SetPostProcessVolume(bool isEnable)
    {
        int value = isEnable ? 1 : 0;
        LocalPrefs.SetInt("GameQuality_POST_PROCESS_VOLUME", value);
        if (isEnable)
        {
            PostProcessVolumeManager.ins.enableVolume = true;
        }
        else
        {
            PostProcessVolumeManager.ins.enableVolume = false;
        }
    }

    public bool GetIsPostProcessVolume()
    {
        // Defaults to off on a fresh install, so Init starts with the post-processing layer
        // disabled.
        return LocalPrefs.GetInt("GameQuality_POST_PROCESS_VOLUME", 0) == 1;
    }

    #endregion
}
