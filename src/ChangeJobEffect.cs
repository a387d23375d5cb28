/*
 * Marks a job change above a character's head, taking its effect name from the config row
 * CHANGE_JOB_HEAD_EFF_ID; in code-offset mode it sits 0.6 above the head height.
 */
using UnityEngine;

public class ChangeJobEffect : CharacterHead3D {
	
    /// <summary>
    /// Static, so the first row found is shared by every instance.
    /// </summary>
    private static ConfigData.EffectInfo _effCfg;

    private ConfigData.EffectInfo EffCfg
    {
        get
        {
            if (_effCfg == null)
            {
                _effCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(CHANGE_JOB_HEAD_EFF_ID);
            }
            return _effCfg;
        }
    }

    protected override string GetEffPath()
    {
        if (EffCfg != null)
        {
            return EffCfg.imgId;
        }
        return null;
    }

    public void SetEffectId() { 
    }

    protected override float GetCodeOffset()
    {
        float offsetCode = 0.6f;
        return m_binder.info.headY + offsetCode;
    }


    private int CHANGE_JOB_HEAD_EFF_ID = -1;
}
