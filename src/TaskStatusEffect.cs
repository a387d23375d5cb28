/*
 * Shows a quest status marker over a character. The effect is chosen by TaskStatusType, each
 * status with its own statically cached config row, and code-offset mode places it 0.9 above the
 * head height.
 */
using UnityEngine;

public class TaskStatusEffect : CharacterHead3D {

    /// <summary>
    /// Read only in GetEffPath, so set it before calling Create.
    /// </summary>
    public TaskStatusType TaskStatusType { get; set; }

    private static ConfigData.EffectInfo s_unacceptEffCfg;
    private static ConfigData.EffectInfo s_doingEffCfg;
    private static ConfigData.EffectInfo s_finishEffCfg;
    private const int UNACCEPT_EFF_CFG_ID = 10;
    private const int DOING_EFF_CFG_ID = 11;
    private const int FINISH_TARGET_EFF_CFG_ID = 12;

    private static ConfigData.EffectInfo UnacceptEffCfg
    {
        get
        {
            // A null lookup is not cached and is retried on the next access.
            if (s_unacceptEffCfg == null)
            {
                s_unacceptEffCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(UNACCEPT_EFF_CFG_ID);
            }
            return s_unacceptEffCfg;
        }
    }

    private static ConfigData.EffectInfo DoingEffCfg
    {
        get
        {
            if (s_doingEffCfg == null)
            {
                s_doingEffCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(DOING_EFF_CFG_ID);
            }
            return s_doingEffCfg;
        }
    }


    private static ConfigData.EffectInfo FinishEffCfg
    {
        get
        {
            if (s_finishEffCfg == null)
            {
                s_finishEffCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(FINISH_TARGET_EFF_CFG_ID);
            }
            return s_finishEffCfg;
        }
    }

    protected override string GetEffPath()
    {
        ConfigData.EffectInfo eInfo = null;
        // UNACCEPT uses row 10, DOING uses row 11, and every other status uses the finish row 12.
        if (TaskStatusType == TaskStatusType.UNACCEPT)
        {
            eInfo = UnacceptEffCfg;
        }
        else if (TaskStatusType == TaskStatusType.DOING)
        {
            eInfo = DoingEffCfg;
        }
        else
        {
            eInfo = FinishEffCfg;
        }
        if (eInfo != null)
        {
            return eInfo.imgId;
        }
        return null;
    }

    protected override float GetCodeOffset()
    {
        // For example, headY 1.8 gives 2.7 when m_useCodeOffset is set.
        float offsetCode = 0.9f;
        return m_binder.info.headY + offsetCode;
    }
}
