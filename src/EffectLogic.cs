/*
 * Tracks the visual effects attached to one character and binds them to its bones. Bone-bound
 * effects live in dicEffect with their BindInfo, detached ones in dicNoAttachEffect. Either kind
 * may also be keyed by a status id in dicStatus, so that adding another bound effect for the same
 * status first recovers the old one. owner and rootTrans must be set before effects are added,
 * since binding and bone lookups go through them; Clear recovers every effect and drops both.
 */
using UnityEngine;
using System.Collections.Generic;
using ConfigData;

public class EffectLogic 
{
    private Dictionary<int, EffectThing > dicStatus = new Dictionary<int, EffectThing>();
    private Dictionary<EffectThing, BindInfo> dicEffect = new Dictionary<EffectThing, BindInfo>();
    private Dictionary<EffectThing, bool> dicNoAttachEffect = new Dictionary<EffectThing, bool>();
    /// <summary>
    /// Static scratch list shared by every instance: ClearAllEffect gathers effects into it so that
    /// Recover runs outside the dictionary loops, and empties it before and after use.
    /// </summary>
    public static List<EffectThing> helpList = new List<EffectThing>();
    public UnityEngine.Transform rootTrans;


    /// <summary>
    /// The foot bone resolves to rootTrans itself; the heart bone position is computed in
    /// GetBonePos rather than looked up.
    /// </summary>
    public const string FootBoneName = "__FootBone";
    public const string HeartBoneName = "__HeartBone";

    public IBaseThing owner;

    /// <summary>
    /// Only bone-bound effects are relayered, and only when the owner is a FightCharacter.
    /// </summary>
    public void UpdateAllEffectLayer()
    {
        FightCharacter fc = owner as FightCharacter;
        if (fc != null)
        {
            foreach (KeyValuePair<EffectThing, BindInfo> kvp in dicEffect)
            {
                UITools.SetAllLayerCheck(kvp.Key.transform, fc.container.layer);
            }
        }
    }

    public void UpdateEffectBindInfo(EffectThing efMovie, BindInfo bindInfo)
    {
        dicEffect[efMovie] = bindInfo;
    }

    public void AddEffect(EffectThing efMovie, int statusId=-1, BindInfo bindInfo = new BindInfo())
    {
        // The default status id -1 is never stored in dicStatus, so this removes nothing unless a
        // real status id already has an effect.
        RemoveEffect(statusId);
        if (statusId != -1)
        {
            dicStatus[statusId] = efMovie;
        }
        dicEffect[efMovie] = bindInfo;
        UpdateEffectLayer(efMovie);
        BindEffect(efMovie, bindInfo);
    }

    void UpdateEffectLayer(EffectThing effect)
    {
        FightCharacter fc = owner as FightCharacter;
        if (fc != null)
        {
            UITools.SetAllLayerCheck(effect.transform, fc.container.layer);
        }
    }

    //不用挂载到角色身上
    public void AddEffectNoAttach(EffectThing efMovie, int statusId = -1)
    {
        // Unlike AddEffect, this does not recover an effect already under the same status id; the
        // old one only loses its dicStatus entry and stays tracked. These effects are neither
        // layered nor bound, only recorded so that ClearAllEffect recovers them.
        dicNoAttachEffect[efMovie] = true;
        if (statusId != -1)
        {
            dicStatus[statusId] = efMovie;
        }
    }

    public Vector3 GetBonePos(string name)
    {
        // For the heart bone on a FightCharacter, the position is the root plus model scale times
        // the template's heartY. If there is no template or heartY is not positive, 70% of headY
        // is used instead, e.g. scale 1.2 and headY 2 give a height of 1.68. Other owners and
        // bones fall through to FindBone.
        Vector3 v3 = rootTrans.position;
        if (name == HeartBoneName)
        {
            FightCharacter fc = owner as FightCharacter;
            if (fc != null)
            {
                herotemplate data = ConfigManager.GetConfigData_ItemById<herotemplate>(fc.info.heroTmpId);
                Vector3 addV3 = Vector3.zero;
                if (data == null || data.heartY <= 0)
                {
                    addV3.y = fc.GetModelScale() * fc.info.headY * 0.7f;
                }
                else
                {
                    addV3.y =fc.GetModelScale() * data.heartY;
                }
                return addV3 + v3;
            }
        }
        return FindBone(name).position;
    }

    public Transform FindBone( string name )
    {
        // A bone the owner cannot find falls back to rootTrans, so the result is never null while
        // rootTrans is set.
        if (name == FootBoneName)
        {
            return rootTrans;
        }
        Transform trans = owner.FindBone(name);
        if (trans == null)
        {
            trans = rootTrans;
        }
        return trans;
    }

    void BindEffect(EffectThing efObj, BindInfo bindInfo)
    {
        BattleTools.SetTransformBind(efObj.transform, FindBone(bindInfo.boneName), bindInfo);
    }

    public void BindAll()
    {
        foreach (var kvp in dicEffect)
        {
            BindEffect(kvp.Key, kvp.Value);
        }
    }

    public void UnBindAll()
    {
        // The effects stay in dicEffect, so BindAll can reattach them later with the same
        // BindInfo.
        foreach (var kvp in dicEffect)
        {
            kvp.Key.transform.parent = AvatarControl.tmpRoot;
        }
    }

    public void Clear()
    {
        ClearAllEffect();
        owner = null;
        dicEffect.Clear();
        dicStatus.Clear();
        rootTrans = null;
        dicNoAttachEffect.Clear();
    }

    public void ClearAllEffect()
    {
        helpList.Clear();
        foreach (var kvp in dicEffect)
        {
            helpList.Add(kvp.Key);
        }
        foreach (var kvp in dicNoAttachEffect)
        {
            helpList.Add(kvp.Key);
        }
        for (int i = 0; i < helpList.Count; i++)
            helpList[i].Recover();
        dicEffect.Clear();
        dicNoAttachEffect.Clear();
        dicStatus.Clear();
        helpList.Clear();
    }

    public void RemoveEffect(UEffectMovie efMovie, bool isRecover = true)
    {
        // efMovie must be an EffectThing, since a failed cast leaves null for the dictionary
        // removals; isRecover false takes the effect out of tracking without returning it.
        EffectThing ef = efMovie as EffectThing;
        dicEffect.Remove(ef);
        dicNoAttachEffect.Remove(ef);
        RemoveStatusOf(ef);
        if (isRecover)
            ef.Recover();
    }

    private void RemoveStatusOf(EffectThing ef)
    {
        List<int> keys = new List<int>();
        foreach (var kvp in dicStatus)
        {
            if (kvp.Value == ef)
                keys.Add(kvp.Key);
        }
        for (int i = 0; i < keys.Count; i++)
            dicStatus.Remove(keys[i]);
    }

    public void RemoveEffect(int statusId)
    {
        // An id with no effect does nothing; otherwise the effect is dropped from all three
        // dictionaries and recovered.
        EffectThing efObj = null;
        dicStatus.TryGetValue(statusId, out efObj);
        if (efObj != null)
        {
            dicEffect.Remove(efObj);
            dicNoAttachEffect.Remove(efObj);
            dicStatus.Remove(statusId);
            efObj.Recover();
        }
    }
}
