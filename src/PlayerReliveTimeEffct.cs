/*
 * Shows a revive countdown over a player's head through the 2D follow base, using effect config 20
 * raised a further 1.15. The remaining seconds are written each frame to the first UILabel under
 * this object. The timing uses real time, so the time scale does not slow it.
 */
using UnityEngine;

public class PlayerReliveTimeEffct : CharacterHead2DEff
{
    private static Vector3 s_standardScale = Vector3.zero;
    private static ConfigData.EffectInfo s_effCfg = null;
    private const int EFF_CFG_ID = 20;
    bool m_isEnd;
    float m_endTime;
    UILabel m_labelTime;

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

    void LateUpdate()
    {
        UpdateTime();
    }

    protected override Vector3 GetAdjustOffset()
    {
        return new Vector3(0, 1.15f, 0f);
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

    public void Init(float remainReliveTime)
    {
        m_isEnd = false;
        // Resets the end flag, so a countdown that has finished can start again.
        m_endTime = Time.realtimeSinceStartup + remainReliveTime;
        UpdateTime();
    }

    void UpdateTime()
    {
        if (m_isEnd)
        {
            return;
        }

        // The first call only finds the label; the text is written from the next call on.
        if (m_labelTime == null)
        {
            m_labelTime = transform.GetComponentInChildren<UILabel>(true);
        }
        else
        {
            // Rounded up, so 2.3 seconds left shows 3, and the label clears once the end time has
            // passed.
            int curRemainSec = Mathf.CeilToInt(m_endTime - Time.realtimeSinceStartup);
            if (curRemainSec < 1)
            {
                m_labelTime.text = string.Empty;
                m_isEnd = true;
            }
            else
            {
                m_labelTime.text = string.Format("{0}", curRemainSec);
            }
        }
    }
}
