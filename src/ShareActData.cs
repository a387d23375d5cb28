/*
 * Holds the per-act state that every event of a running skill reads and writes: owner, fight data,
 * speed, queued combo inputs, trigger ids, flags, and effects that outlive single events. Clear
 * returns pooled combo entries to SkillManager and recovers tracked effects before the data is
 * reused. Reset only clears the two flags.
 */
using System.Collections.Generic;
using UnityEngine;

public class ComboInputData
{
    public float startTime;
    public float endTime;
    public int keyID;
    public int executeType;
    public float param1;
    public float param2;
}

public class ShareActData
{
    public List<ComboInputData> comboList = new List<ComboInputData>();
    public IFightThing owner;
    /// <summary>
    /// This is null when the owner is not a FightCharacter.
    /// </summary>
    public FightCharacter heroCharacter { get { return owner as FightCharacter; } }
    public T GetOwner<T>()
    {
        // This is a direct cast, so an owner of another reference type throws InvalidCastException
        // instead of returning null.
        return (T)owner;
    }

    public Vector3 speedVec;
    public float act_startTime;
    public FightData fightData;
    public bool isSectionDone;
    public bool callDestroyMe;
    public List<int> triggerIdList = new List<int>();

    public bool isCharacter { get { return owner is FightCharacter; } }
    public EffectContainer effectContainer = new EffectContainer();

    public void Reset()
    {
        callDestroyMe = false;
        isSectionDone = false;
    }

    public void Clear()
    {
        speedVec = Vector3.zero;
        fightData = null;
        // Combo entries go back to the pool before the list is emptied, so no entry stays
        // referenced here.
        for (int i = 0; i < comboList.Count; i++)
        {
            SkillManager.ins.RecoverComboInputData(comboList[i]);
        }
        effectContainer.Clear();
        comboList.Clear();
        Reset();
    }
}

public class EffectContainer
{
    public Dictionary<EffectThing, bool> dic = new Dictionary<EffectThing, bool>();

    public void PauseAll(bool value)
    {
        foreach (var pair in dic)
        {
            pair.Key.isPause = value;
        }
    }

    public void OnPlayEnd(UEffectMovie ef)
    {
        RemoveEffect(ef as EffectThing);
    }

    public void AddEffect(EffectThing ef)
    {
        ef.container = this;
        dic[ef] = true;
    }

    public void RemoveEffect(EffectThing ef)
    {
        ef.container = null;
        dic.Remove(ef);
    }

    static public List<EffectThing> helpList = new List<EffectThing>();
    public void Clear()
    {
        // Keys are copied into the shared static helpList before recovering, so dic is not being
        // enumerated if a recovery removes entries through RemoveEffect.
        foreach (var item in dic)
        {
            helpList.Add(item.Key);
        }

        for (int i = 0; i < helpList.Count; i++)
        {
            helpList[i].Recover();
        }

        helpList.Clear();
    }
}
