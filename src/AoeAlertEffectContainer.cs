/*
 * Builds and times the warning markers for one area attack sent by the server. ShowEffect looks up
 * the skill and area configs and sets start, end and dispose times on the realtimeSinceStartup
 * clock, moved back by how late the message arrived. It creates one AoeAlertEffect per position,
 * or per ray for quad-scattering skills. Each OnUpdate call pushes a progress value into every
 * effect and returns true once the dispose time has passed. OnRemoveFromScene tears the effects
 * down and nulls the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class AoeAlertEffectContainer : MonoBehaviour {

    public List<AoeAlertEffect> aoeAlertEffects = new List<AoeAlertEffect>();

    private map.ReleaseAoeAlert m_data;
    private float m_startTime;
    private float m_endTime;
    private float m_disposeTime;
    public uint objID;
    // Use this for initialization
    public void Init(map.ReleaseAoeAlert data)
    {
        m_data = data;
        objID = data.objID;
        ShowEffect();
    }

    public bool OnUpdate()
    {
        // A null or empty list counts as complete at once, for example when ShowEffect returned
        // early.
        if (aoeAlertEffects == null || aoeAlertEffects.Count <= 0)
        {
            return true;
        }
        float curTime = Time.realtimeSinceStartup;
        float val = 1.0f;
        bool isComplete = false;
        if (curTime > m_disposeTime)
        {
            isComplete = true;
        }
        else
        {
            // Progress runs from 0.2 at start to 1 at end. Lerp clamps it, so it holds 1 until
            // disposal. Example: with 2 seconds between start and end and 1 second elapsed, the
            // value is 0.6.
            val = Mathf.Lerp(0.2f, 1.0f, (curTime - m_startTime) / (m_endTime - m_startTime));

            for (int i = 0, n = aoeAlertEffects.Count; i < n; i++)
            {
                aoeAlertEffects[i].Update(val);
            }
        }

        return isComplete;
    }

    public void ShowEffect ()
    {
        SkillItemData skillItem = PlayerSkillData.GetSkillItemCfg((int)m_data.typeID);
        if (skillItem.aoeId <= 0)
        {
            return;
        }

        AoeItemData aoeItemCfg = AoeConfigUtil.GetAoeItemCfg(skillItem.aoeId);
        if (aoeItemCfg == null)
        {
            return;
        }

        // Lateness in milliseconds: server time minus the message's start time. It never goes
        // below 0, so an early message is not shifted forward.
        long delayTime = (long)(LuaConfigHelp.GetServerTime() * 1000) - (long)m_data.startTime;
        if (delayTime < 0)
        {
            delayTime = 0;
        }

        // Moves the start back by the lateness; a message 300 ms late starts 0.3 seconds in the
        // past.
        m_startTime = Time.realtimeSinceStartup - delayTime / 1000.0f;
        m_endTime = m_startTime + aoeItemCfg.delayTime;
        // A positive global cooldown sets how long markers stay; otherwise they go when the
        // warning delay ends.
        float cdTime = skillItem.globleCDTime > 0 ? skillItem.globleCDTime : aoeItemCfg.delayTime;
        m_disposeTime = m_startTime + cdTime;
        for (int i = 0; i < m_data.posList.Count; i++)
        {
            role.Position pos = m_data.posList[i];
            float angle = 0;
            // Positions with no matching angle use 0.
            if (m_data.angleList.Count > i)
            {
                angle = BattleTools.GetServerAngleToClient(m_data.angleList[i]);
            }
            if (skillItem.guideData.skillGuideType == SkillGuideType.QUAD_SCATTERING)
            {
                for (int j = 0; j < aoeItemCfg.rayCount; j++)
                {
                    AoeAlertEffect aoeAlert = new AoeAlertEffect();
                    // Rays are spread evenly; with rayCount 4 they sit at angle, +90, +180 and
                    // +270.
                    aoeAlert.ShowEffect(transform, pos, angle + (360 / aoeItemCfg.rayCount) * j, skillItem, aoeItemCfg, m_data);
                    aoeAlertEffects.Add(aoeAlert);
                }
            }
            else
            {
                AoeAlertEffect aoeAlert = new AoeAlertEffect();
                aoeAlert.ShowEffect(transform, pos, angle, skillItem, aoeItemCfg, m_data);
                aoeAlertEffects.Add(aoeAlert);
            }
        }
    }

    public void OnRemoveFromScene()
    {
        for (int i = 0; i < aoeAlertEffects.Count; i++)
        {
            aoeAlertEffects[i].OnRemoveFromScene();
        }

        // After this, OnUpdate reports complete at once.
        aoeAlertEffects = null;
    }
}
