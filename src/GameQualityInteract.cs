/*
 * Implements one IGameQualityCommand per graphics option. Each command has InitCommand, a
 * parameterless OnStateChange that rereads the option's limit flag from GameQualityManager and
 * applies it, a float overload for numeric options, and GetItemParam to report the current value.
 * Toggle options push changes into scene objects, lighting or LOD materials, or forward them to
 * Lua as notifications. The field-of-view and quality-level commands store their last value so
 * that GetItemParam can report it.
 */
using LuaInterface;

/// <summary>
/// 场景中物体控制
/// </summary>
public class GameQualityCharacterShow : IGameQualityCommand
{
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        // Runs only when the main city and its things container exist, and always passes true.
        if (MainCityModule.instance != null && MainCityModule.instance.thingsContainer != null)
        {
            MainCityModule.instance.thingsContainer.OnShowPlayerStateChange(true);
        }
    }

    public void OnStateChange(float param){}

    public float GetItemParam(){ return 0f;}
}

/// <summary>
/// 场景视角调整
/// </summary>
public class GameQualityFieldView : IGameQualityCommand
{
    /// <summary>
    /// Starts at the maximum of 40, so GetItemParam reports 40 until a value is applied.
    /// </summary>
    private float m_currField = MAX_FIELD_OF_VIEW;
    private const float MAX_FIELD_OF_VIEW = 40f;
    private const float MIN_FIELD_OF_VIEW = 20f;
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        
    }

    public void OnStateChange(float param)
    {
        // Values above 1 are taken as degrees and clamped to 20–40, so 55 gives 40 and 10 gives
        // 20. Values from 0 to 1 map linearly, so 0.5 gives 20 × 0.5 + 20 = 30 and exactly 1 gives
        // 40. Negative values only log an error and keep the current field of view.
        if (param > 1)
        {
            param = UnityEngine.Mathf.Max(param, MIN_FIELD_OF_VIEW);
            param = UnityEngine.Mathf.Min(param, MAX_FIELD_OF_VIEW);
            GameVars.mainCamera.fieldOfView = param;
            // Read back from the camera so that the stored value matches what was applied.
            m_currField = GameVars.mainCamera.fieldOfView;
        } else
        if (param >= 0)
        {
            param = (MAX_FIELD_OF_VIEW - MIN_FIELD_OF_VIEW) * param + MIN_FIELD_OF_VIEW;
            GameVars.mainCamera.fieldOfView = param;
            m_currField = GameVars.mainCamera.fieldOfView;
        }
        else
        {
            UnityEngine.Debug.LogError("GameQualityFieldView OnStateChange with error param : " + param);
        }
    }

    public float GetItemParam() { return m_currField; }
}

/// <summary>
/// HDR效果
/// </summary>
public class GameQualityHDR : IGameQualityCommand
{
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        // When HDR is limited it is marked invalid; an unlimited setting changes nothing in this
        // method.
        if (GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_LIMIT_HDR))
        {
            HDRManager.ins.valid = false;
        }
    }

    public void OnStateChange(float param) { }

    public float GetItemParam() { return 0f; }
}

/// <summary>
/// 描边效果
/// </summary>
public class GameQualityOutline : IGameQualityCommand
{
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        // A limited outline selects the low LOD material level for index 0; otherwise index 0 gets
        // the high level.
        if(GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OUT_LINE))
        {
            LODMaterial.SetLOD(0, LODMaterial_Level.low);
        } else
        {
            LODMaterial.SetLOD(0, LODMaterial_Level.high);
        }
    }

    public void OnStateChange(float param) { }

    public float GetItemParam() { return 0f; }

}

/// <summary>
/// 城镇掉落物显示
/// </summary>
public class GameQualityShowDropItem : IGameQualityCommand
{
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        // The limit flag is inverted so that Lua receives true when drop items should be shown.
        bool isShow = !GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_SHOW_DROP_ITEM);
        LuaFacade.SendNotification("GAME_QUALITY_SHOW_DROP_ITEM_CHANGE", isShow);
    }

    public void OnStateChange(float param) { }

    public float GetItemParam() { return 0f; }

}

/// <summary>
/// 特效控制
/// </summary>
public class GameQualityOtherEffect : IGameQualityCommand
{
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        
    }

    public void OnStateChange(float param) { }

    public float GetItemParam() { return 0f; }
}

/// <summary>
/// 称号特效控制
/// </summary>
public class GameQualityOtherTitle : IGameQualityCommand
{
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        // Forwards the limit flag for other players' titles to Lua listeners without changing it.
        bool isShow = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_TITLE);
        LuaFacade.SendNotification("GAME_QUALITY_TITLE_SHOW_STATE_CHANGE", isShow);
    }

    public void OnStateChange(float param) { }

    public float GetItemParam() { return 0f; }

}

/// <summary>
/// 影子开关
/// </summary>
public class GameQualityShadow : IGameQualityCommand
{
    public void InitCommand()
    {

    }

    public void OnStateChange()
    {
        // Limited switches the main light to no shadows, otherwise to hard shadows; either branch
        // is skipped when there is no MainLightSetting instance. The main city then refreshes how
        // it shows shadows.
        bool limit = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_SHADOW);
        if ( limit)
        {
            if (MainLightSetting.instance != null)
            {
                // 阴影关闭
                MainLightSetting.instance.shadowType = UnityEngine.LightShadows.None;
            }
        } else
        {
            if (MainLightSetting.instance != null)
            {
                // 阴影开启
                MainLightSetting.instance.shadowType = UnityEngine.LightShadows.Hard;
            }            
        }

        if (MainCityModule.instance != null)
        {
            MainCityModule.instance.thingsContainer.UpdateShadowShow();
        }
    }

    public void OnStateChange(float param){ }
    public float GetItemParam() { return 0f; }
}

/// <summary>
/// 质量设置：预设质量级别 0 至 2
/// </summary>
public class GameQualityQualityLevel : IGameQualityCommand
{
    private int m_level;
    public void InitCommand()
    {
        // A missing key reads as -1 and falls back to level 2. Level 2 skips SetQualityLevel at
        // start, so whatever level is already active stays in place.
        m_level = LocalPrefs.GetInt("Game_Quality_Level", -1);
        if(m_level < 0)
        {
            m_level = 2;
        }
        if(m_level != 2)
            UnityEngine.QualitySettings.SetQualityLevel(m_level);
    }

    public void OnStateChange()
    {
        // 在游戏启动时会触发一次  不需要
    }

    public void OnStateChange(float param)
    {
        // The parameter is floored, so 1.9 selects level 1. Anything outside 0 to 2 after flooring
        // is ignored, and nothing is saved.
        int level = UnityEngine.Mathf.FloorToInt( param);

        if (level == 2 || level == 1 || level == 0)
        {
            m_level = level;
            UnityEngine.QualitySettings.SetQualityLevel(level);
            // Saved under Game_Quality_Level, which InitCommand reads at the next start.
            LocalPrefs.SetInt("Game_Quality_Level", level);
        }
    }

    public float GetItemParam() { return m_level; }
}



/// <summary>
/// PPI 影响ngui hud。当前项目下水平布局下都默认为该值
/// </summary>
public class GameQualityPPI : IGameQualityCommand
{
    private float m_currHeight;
    private int scrennHeight;
    public void InitCommand()
    {
        // Both fields take the screen height at init. GetItemParam reports that height, and
        // neither OnStateChange overload changes it.
        m_currHeight = UnityEngine.Screen.height;
        scrennHeight = UnityEngine.Screen.height;
    }

    public void OnStateChange()
    {
        
    }

    public void OnStateChange(float param) {
    }

    public float GetItemParam() { return m_currHeight; }
}
