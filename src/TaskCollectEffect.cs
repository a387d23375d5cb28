/*
 * Shows a world-space collecting marker over a character, using effect config 14, cached after the
 * first successful lookup. Without an override of GetCodeOffset, code-offset mode puts it at the
 * character's position.
 */
using UnityEngine;

public class TaskCollectEffect : CharacterHead3D
{

    private static Vector3 s_standardScale = Vector3.zero;
    private static ConfigData.EffectInfo s_effCfg = null;
    private const int EFF_CFG_ID = 14;

    private static ConfigData.EffectInfo EffCfg
    {
        get
        {
            if (s_effCfg == null)
            {
                s_effCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(EFF_CFG_ID);
            }
            return s_effCfg;
        }
    }

    protected override string GetEffPath()
    {
        ConfigData.EffectInfo eInfo = EffCfg;
        if (eInfo != null)
        {
            return eInfo.imgId;
        }
        return null;
    }
}
