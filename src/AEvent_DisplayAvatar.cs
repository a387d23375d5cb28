/*
 * Shows or hides the owner's avatar. If the configured time is zero or less this happens at once;
 * otherwise the avatar material's alpha fades over that time in real seconds. The show flag is
 * only applied when the fade finishes, or in Done if the fade is still running.
 */
using UnityEngine;

public class AEvent_DisplayAvatar : AEvent_Base
{
    private bool m_needUpdate;
    private bool m_isShow;
    private float m_startTime;
    private float m_totleTime;
    private Color m_initColor;
    public override void Start()
    {
        base.Start();
        bool isShow = eventData.data_DisplayAvatar.isShow == 1;
        if(eventData.data_DisplayAvatar.time <= 0) {
            shareData.heroCharacter.isAvatarShow_Fight = isShow;
            return;
        }
        m_needUpdate = true;
        m_totleTime = eventData.data_DisplayAvatar.time;
        m_startTime = Time.realtimeSinceStartup;
        m_isShow = isShow;
        m_initColor = (shareData.owner as FightCharacter).avatarControl.avatarMaterial.GetColor();
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        if (!m_needUpdate) {
            return false;
        }

        // Progress uses realtimeSinceStartup, so time scale has no effect. For example, a time of
        // 0.5 after 0.2 seconds gives 0.4, which becomes alpha 0.6 when hiding.
        float alpha = Mathf.Lerp(0f, 1f, (Time.realtimeSinceStartup - m_startTime)/ m_totleTime);
        
        Color nowColor = m_initColor;

        // When the fade ends, the initial color is restored and the show flag is applied.
        if (alpha >= 1f) {
            m_needUpdate = false;
            (shareData.owner as FightCharacter).avatarControl.avatarMaterial.SetColor(nowColor);
            shareData.heroCharacter.isAvatarShow_Fight = m_isShow;
            return m_needUpdate;
        }

        if (!m_isShow) {
            alpha = 1 - alpha;
        }
        nowColor.a = alpha;
        (shareData.owner as FightCharacter).avatarControl.avatarMaterial.SetColor(nowColor);

        return m_needUpdate;
    }

    public override void Done()
    {
        if (m_needUpdate) {
            Color nowColor = (shareData.owner as FightCharacter).avatarControl.avatarMaterial.GetColor();
            nowColor.a = 1f;
            (shareData.owner as FightCharacter).avatarControl.avatarMaterial.SetColor(nowColor);
            shareData.heroCharacter.isAvatarShow_Fight = m_isShow;
            m_needUpdate = false;
        }
    }
}
