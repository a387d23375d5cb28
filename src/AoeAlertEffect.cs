/*
 * Shows a ground warning for an area attack as two looping effects at the same spot and heading.
 * The base effect is shown at full size to mark the area, and the alert effect starts at zero
 * scale and grows. ShowEffect must run first: it stores the skill data and creates both effects,
 * which Update then rescales by a progress rate. OnRemoveFromScene recovers both effects and
 * clears the references. Effect names come from the guide shape, with the circle as fallback.
 */
using UnityEngine;

/// <summary>
/// 预警效果
/// </summary>
public class AoeAlertEffect
{
    /// <summary>
    /// Null before ShowEffect and after OnRemoveFromScene; Update uses m_alertEffect without a
    /// check, so it must only run in between.
    /// </summary>
    private EffectThing m_baseEffect;
    private EffectThing m_alertEffect;

    private SkillItemData m_skillData;

    public void ShowEffect(Transform root, role.Position pos, float angle, SkillItemData data, AoeItemData aoeData, map.ReleaseAoeAlert releaseData)
    {
        m_skillData = data;

        string m_baseName = GetBaseEffectName(data.guideData.skillGuideModelType);
        string m_alertName = GetAlertEffectName(data.guideData.skillGuideModelType);

        Vector3 v3Pos = Vector3.zero;

        BattleTools.GetFixYPosition(pos, out v3Pos);
        v3Pos.y += 0.2f;
        m_baseEffect = EffectManager.ins.CreateEffectByName(m_baseName);
        m_baseEffect.transform.SetParent(root);
        m_baseEffect.transform.position = v3Pos;
        m_baseEffect.transform.localEulerAngles = new Vector3(0, angle, 0);
        m_baseEffect.isLoop = true;
        m_baseEffect.Play();

        // A QUAD scales x by width and z by height; every other shape uses the radius on both
        // axes, and y stays 1.
        if (data.guideData.skillGuideModelType == SkillGuideModelType.QUAD)
        {
            m_baseEffect.transform.localScale = new Vector3(data.guideData.width, 1f, data.guideData.height);
        }
        else
        {
            m_baseEffect.transform.localScale = new Vector3(data.guideData.radius, 1f, data.guideData.radius);
        }

        m_alertEffect = EffectManager.ins.CreateEffectByName(m_alertName);
        m_alertEffect.transform.SetParent(root);
        m_alertEffect.transform.position = v3Pos;
        m_alertEffect.transform.localEulerAngles = new Vector3(0, angle, 0);
        // Zero scale hides the alert until the first Update gives it a size.
        m_alertEffect.transform.localScale = Vector3.zero;
        m_alertEffect.isLoop = true;
        m_alertEffect.Play();
    }

    /// <summary>
    /// For a QUAD only the z axis grows with rate; other shapes grow on x and z together. With
    /// radius 4 and rate 0.5 the scale is (2, 1, 2), and rate 1 matches the base effect.
    /// </summary>
    public void Update(float rate)
    {
        if (m_skillData.guideData.skillGuideModelType == SkillGuideModelType.QUAD)
        {
            m_alertEffect.transform.localScale = new Vector3(m_skillData.guideData.width, 1f, m_skillData.guideData.height * rate);
        }
        else
        {
            m_alertEffect.transform.localScale = new Vector3(m_skillData.guideData.radius * rate, 1f, m_skillData.guideData.radius * rate);
        }
    }

    /// <summary>
    /// Calling this again does nothing, because both references are cleared after recovery.
    /// </summary>
    public void OnRemoveFromScene()
    {
        if (m_baseEffect != null)
        {
            m_baseEffect.Recover ();
            m_baseEffect = null;
        }
        if (m_alertEffect != null)
        {
            m_alertEffect.Recover ();
            m_alertEffect = null;
        }
    }

    /// <summary>
    /// Returns the same name as GetAlertEffectName for every shape, so the base and alert effects
    /// use one asset; any unknown shape falls back to the circle.
    /// </summary>
    public static string GetBaseEffectName(SkillGuideModelType aoeAlertType)
    {
        if (aoeAlertType == SkillGuideModelType.QUAD)
        {
            //AOE指示矩形
            return "EF_SkillGuide@Outsidequad_boss_shixian";
        }
        else if (SkillGuideModelType.CIRCLE == aoeAlertType)
        {
            //AOE指示圆形
            return "EF_SkillGuide@OutsideCircle_boss_shixian";
        }
        else if (SkillGuideModelType.SECTOR_120 == aoeAlertType)
        {
            //AOE指示120度的扇形
            return "EF_SkillGuide@InsideSector_boss_120_shixian";
        }
        else
        {
            //默认为圆形
            return "EF_SkillGuide@OutsideCircle_boss_shixian";
        }
    }

    public static string GetAlertEffectName(SkillGuideModelType aoeAlertType)
    {
        if (aoeAlertType == SkillGuideModelType.QUAD)
        {
            //AOE预警矩形
            return "EF_SkillGuide@Outsidequad_boss_shixian";
        }
        else if (SkillGuideModelType.CIRCLE == aoeAlertType)
        {
            //AOE预警圆形
            return "EF_SkillGuide@OutsideCircle_boss_shixian";
        }
        else if (SkillGuideModelType.SECTOR_120 == aoeAlertType)
        {
            //AOE预警120度的扇形
            return "EF_SkillGuide@InsideSector_boss_120_shixian";
        }
        else
        {
            //默认为圆形
            return "EF_SkillGuide@OutsideCircle_boss_shixian";
        }
    }
}
