/*
 * Tracks stacked crowd-control states on a fight character and plays the visual effects tied to
 * buffs. BuffImpactControl resolves a buff configuration id to a shared, stateless action object.
 * Level actions (stealth, root, silence, stun) raise or lower counters whose setters clamp at zero
 * and push an on/off flag to the character's state control. The two effect actions create and
 * recover effects kept in DicEff, keyed by effect configuration id. ImpactForEffect and
 * RecoverForEffect pair a level change with the matching effect action, and OnRemoveFromScene lets
 * every action release what it holds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Single shared instances; they keep no per-character state, since everything they change lives on
/// the BuffImpactControl passed in.
/// </summary>
public class BuffImpactActionIns
{
    public static BuffImpact_Hiding buffImpactHiding = new BuffImpact_Hiding();
    public static BuffImpact_CantAttact buffImpactCantAttact = new BuffImpact_CantAttact();
    public static BuffImpact_Dizziness buffImpactDizziness = new BuffImpact_Dizziness();
    public static BuffImpact_CantMove buffImpactCantMove = new BuffImpact_CantMove();
    public static BuffImpact_AddEff buffImpactAddEff = new BuffImpact_AddEff();
    public static BuffImpact_AddEndTimeEff buffImpactAddEndTimeEff = new BuffImpact_AddEndTimeEff();

}

/// <summary>
/// Base of the buff behaviours. The default hooks do nothing, so a subclass overrides only the ones
/// it needs.
/// </summary>
public abstract class BuffImpactAction
{
    public virtual void Impact(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isAdd)
    {

    }

    public virtual void Recover(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isForce = false)
    {

    }

    public virtual void OnRemoveFromScene(BuffImpactControl control)
    {

    }
}

public class BuffImpactControl : BaseComControl
{
    /// <summary>
    /// 禁止移动层数
    /// </summary>
    private int _cantMoveLevel;
    /// <summary>
    /// 禁止战斗层数
    /// </summary>
    private int _cantAttackLevel;
    /// <summary>
    /// 眩晕层数
    /// </summary>
    private int _dizzinessLevel;
    /// <summary>
    /// 隐身层数
    /// </summary>
    private int _hidingLevel;

    private int _jianYiSuLevel;

    /// <summary>
    /// 此buff造成的特效
    /// </summary>
    public Dictionary<int, EffectThing> DicEff = new Dictionary<int, EffectThing>();

    /// <summary>
    /// Each level counts active buffs of one kind, and the state stays on while the count is above
    /// zero. With two stealth buffs the level is 2, and ending one leaves 1 with the character
    /// still hidden. An extra removal at 0 is clamped back to 0 rather than going negative.
    /// </summary>
    public int HidingLevel
    {
        get
        {
            return _hidingLevel;
        }

        set
        {
            _hidingLevel = value;
            if (_hidingLevel < 0)
            {
                _hidingLevel = 0;
            }
            (owner as FightCharacter).stateControl.SetState(EnumState.State_Hiding, _hidingLevel > 0);
        }
    }

    /// <summary>
    /// Same stacking and clamping rule as the other levels, driving State_JianSu.
    /// </summary>
    public int JianYiSuLevel
    {
        get
        {
            return _jianYiSuLevel;
        }

        set
        {
            _jianYiSuLevel = value;
            if (_jianYiSuLevel < 0)
            {
                _jianYiSuLevel = 0;
            }
            (owner as FightCharacter).stateControl.SetState(EnumState.State_JianSu, _jianYiSuLevel > 0);
        }
    }

    public int CantMoveLevel
    {
        get
        {
            return _cantMoveLevel;
        }

        set
        {
            _cantMoveLevel = value;
            if (_cantMoveLevel < 0)
            {
                _cantMoveLevel = 0;
            }
            (owner as FightCharacter).stateControl.SetState(EnumState.State_CantMove, _cantMoveLevel > 0);
        }
    }

    public int CantAttackLevel
    {
        get
        {
            return _cantAttackLevel;
        }

        set
        {
            _cantAttackLevel = value;
            if (_cantAttackLevel < 0)
            {
                _cantAttackLevel = 0;
            }
            (owner as FightCharacter).stateControl.SetState(EnumState.State_CantAttack, _cantAttackLevel > 0);
        }
    }

    //是否眩晕状态
    public int DizzinessLevel
    {
        get
        {
            return _dizzinessLevel;
        }

        set
        {
            _dizzinessLevel = value;
            if (_dizzinessLevel < 0)
            {
                _dizzinessLevel = 0;
            }

            // All current states are stopped on every write that leaves the level positive,
            // including a drop from 2 to 1, not only when the stun first starts.
            if(_dizzinessLevel > 0)
            {
                (owner as FightCharacter).StopAllState(true);
            }

            (owner as FightCharacter).stateControl.SetState(EnumState.State_Dizziness, _dizzinessLevel > 0);
        }
    }


    /// <summary>
    /// 实现内容
    /// </summary>
    private static Dictionary<BuffActionType, BuffImpactAction> m_dicImpactAction;
    /// <summary>
    /// Built lazily on first access and shared by every control. The two effect entries are never
    /// returned by GetBuffImpact, but OnRemoveFromScene still visits them.
    /// </summary>
    private static Dictionary<BuffActionType, BuffImpactAction> DicImpactAction
    {
        get
        {
            if (m_dicImpactAction == null)
            {
                m_dicImpactAction = new Dictionary<BuffActionType, BuffImpactAction>();
                m_dicImpactAction.Add(BuffActionType.YinShen , BuffImpactActionIns.buffImpactHiding);
                m_dicImpactAction.Add(BuffActionType.DingShen, BuffImpactActionIns.buffImpactCantMove);
                m_dicImpactAction.Add(BuffActionType.ChenMo, BuffImpactActionIns.buffImpactCantAttact);
                m_dicImpactAction.Add(BuffActionType.XuanYun, BuffImpactActionIns.buffImpactDizziness);
                m_dicImpactAction.Add(BuffActionType.AddEffect, BuffImpactActionIns.buffImpactAddEff);
                m_dicImpactAction.Add(BuffActionType.AddEndTimeEffect, BuffImpactActionIns.buffImpactAddEndTimeEff);
            }
            return m_dicImpactAction;
        }
    }

    /// <summary>
    /// Applies the level action for the buff's type, if it has one, raising that level by one when
    /// isAdd is set. A missing owner or configuration makes the call do nothing.
    /// </summary>
    public void Impact(int buffCfgId, bool isAdd = true)
    {
        FightCharacter fightCharacter = owner as FightCharacter;
        if (fightCharacter == null)
        {
            return;
        }
        BuffItemData buffCfg = BuffConfigUtil.GetBuffData(buffCfgId);
        if (buffCfg == null)
        {
            return;
        }

        BuffImpactAction buffImpact = GetBuffImpact(buffCfg);

        if (buffImpact != null)
        {
            buffImpact.Impact(fightCharacter, this, buffCfg, isAdd);
        }
    }

    public void ImpactForEffect(int buffCfgId, bool isAdd = true)
    {
        FightCharacter fightCharacter = owner as FightCharacter;
        if (fightCharacter == null)
        {
            return;
        }
        BuffItemData buffCfg = BuffConfigUtil.GetBuffData(buffCfgId);
        if (buffCfg == null)
        {
            return;
        }

        // The level changes before any effect is played, and start effects are played only when
        // the buff lists some.
        Impact(buffCfgId, isAdd);
        if(buffCfg.startEffectIds != null && buffCfg.startEffectIds.Count > 0)
        {
            // Buffs with end-time control use the action that reports a remaining lifetime to the
            // Lua effect control; other buffs just loop their effects until recovered.
            if (buffCfg.isNeedEndTimeControl)
            {//自动管理特效
                BuffImpactActionIns.buffImpactAddEndTimeEff.Impact(fightCharacter, this, buffCfg, true);
            }
            else
            {
                BuffImpactActionIns.buffImpactAddEff.Impact(fightCharacter, this, buffCfg, true);
            }
        }
    }

    /// <summary>
    /// Mirror of Impact: each call lowers the matching level by one, clamped at zero, or clears it
    /// when isForce is set.
    /// </summary>
    public void Recover(int buffCfgId, bool isForce = false)
    {
        FightCharacter fightCharacter = owner as FightCharacter;
        if (fightCharacter == null)
        {
            return;
        }
        BuffItemData buffCfg = BuffConfigUtil.GetBuffData(buffCfgId);
        if (buffCfg == null)
        {
            return;
        }

        BuffImpactAction buffImpact = GetBuffImpact(buffCfg);

        if (buffImpact != null)
        {
            buffImpact.Recover(fightCharacter, this, buffCfg, isForce);
        }
    }

    public void RecoverForEffect(int buffCfgId, bool isForce = false)
    {
        FightCharacter fightCharacter = owner as FightCharacter;
        if (fightCharacter == null)
        {
            return;
        }
        BuffItemData buffCfg = BuffConfigUtil.GetBuffData(buffCfgId);
        if (buffCfg == null)
        {
            return;
        }

        // Unlike ImpactForEffect, the effect action runs even when the buff has no start effects,
        // so its end effects can still play.
        Recover(buffCfgId, isForce);
        if (buffCfg.isNeedEndTimeControl)
        {//自动管理特效
            BuffImpactActionIns.buffImpactAddEndTimeEff.Recover(fightCharacter, this, buffCfg, false);
        }
        else
        {
            BuffImpactActionIns.buffImpactAddEff.Recover(fightCharacter, this, buffCfg, false);
        }
    }

    /// <summary>
    /// Visits every registered action. Only the two effect actions hold anything, and whichever
    /// runs first recovers and empties DicEff for both.
    /// </summary>
    public void OnRemoveFromScene()
    {
        foreach (var item in DicImpactAction)
        {
            item.Value.OnRemoveFromScene(this);
        }
    }

    /// <summary>
    /// Only the first-level buff type decides the action. Types other than root, silence, stun and
    /// stealth return null, which callers treat as nothing to do.
    /// </summary>
    private BuffImpactAction GetBuffImpact(BuffItemData buff)
    {
        //一级分类确定
        if(buff.type == BuffType.DingShen)
        {
            return DicImpactAction[BuffActionType.DingShen];
        }
        if (buff.type == BuffType.ChenMo)
        {
            return DicImpactAction[BuffActionType.ChenMo];
        }
        if(buff.type == BuffType.Xuan_Yun)
        {
            return DicImpactAction[BuffActionType.XuanYun];
        }
        if (buff.type == BuffType.Yin_Shen)//隐身
        {
            return DicImpactAction[BuffActionType.YinShen];
        }

        return null;
    }
}

#region  BuffImpactAction

/// <summary>
/// 隐身
/// </summary>
public class BuffImpact_Hiding : BuffImpactAction
{
    public override void Impact(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isAdd)
    {
        base.Impact(fightCharacter, control, buffCfg, isAdd);
        if (isAdd)
        {
            ++control.HidingLevel;
        }
    }

    public override void Recover(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isForce = false)
    {
        base.Recover(fightCharacter, control, buffCfg, false);
        // A forced recover clears every stacked level at once; a normal one removes a single
        // level.
        if (isForce)
        {
            control.HidingLevel = 0;
        }
        else
        {
            --control.HidingLevel;
        }
    }
}

/// <summary>
/// 禁止移动
/// </summary>
public class BuffImpact_CantMove : BuffImpactAction
{
    public override void Impact(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isAdd)
    {
        base.Impact(fightCharacter, control, buffCfg, isAdd);
        if (isAdd)
        {
            ++control.CantMoveLevel;
        }
    }

    public override void Recover(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isForce = false)
    {
        base.Recover(fightCharacter, control, buffCfg, false);
        if (isForce)
        {
            control.CantMoveLevel = 0;
        }
        else
        {
            --control.CantMoveLevel;
        }
    }
}

/// <summary>
/// 眩晕
/// </summary>
public class BuffImpact_Dizziness : BuffImpactAction
{
    /// <summary>
    /// Raising this level goes through the DizzinessLevel setter, which also stops the character's
    /// current states.
    /// </summary>
    public override void Impact(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isAdd)
    {
        base.Impact(fightCharacter, control, buffCfg, isAdd);
        if (isAdd)
        {
            ++control.DizzinessLevel;
        }
    }

    public override void Recover(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isForce = false)
    {
        base.Recover(fightCharacter, control, buffCfg, false);
        if (isForce)
        {
            control.DizzinessLevel = 0;
        }
        else
        {
            --control.DizzinessLevel;
        }
    }
}

/// <summary>
/// 禁止使用技能
/// </summary>
public class BuffImpact_CantAttact : BuffImpactAction
{
    public override void Impact(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isAdd)
    {
        base.Impact(fightCharacter, control, buffCfg, isAdd);
        if (isAdd)
        {
            ++control.CantAttackLevel;
        }
    }

    public override void Recover(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isForce = false)
    {
        base.Recover(fightCharacter, control, buffCfg, false);
        if (isForce)
        {
            control.CantAttackLevel = 0;
        }
        else
        {
            --control.CantAttackLevel;
        }
    }
}

/// <summary>
/// 添加特效
/// </summary>
public class BuffImpact_AddEff : BuffImpactAction
{
    public override void Impact(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isAdd)
    {
        base.Impact(fightCharacter, control, buffCfg, isAdd);
        // Nothing is played while the character is not shown, though recovering still runs
        // normally.
        if (!fightCharacter.isShow)
        {
            return;
        }
        //开始播放特效
        for (int i = 0; i < buffCfg.startEffectIds.Count; i++)
        {
            int effCfgId = buffCfg.startEffectIds[i];
            // Ids below 1 are skipped as empty slots in the configured list.
            if (effCfgId < 1)
            {
                continue;
            }
            AddEffect(fightCharacter, control, effCfgId, true);
        }
    }

    /// <summary>
    /// Keeps at most one live effect per configuration id by recovering any effect already stored
    /// under that id before creating and storing the new one. A missing effect configuration leaves
    /// the id with no entry.
    /// </summary>
    private void AddEffect(FightCharacter fightCharacter, BuffImpactControl control,int effCfgId, bool isLoop = true)
    {
        EffectThing eff = null;
        if (control.DicEff.TryGetValue(effCfgId, out eff))
        {
            eff.Recover();
            control.DicEff.Remove(effCfgId);
        }

        var effCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(effCfgId);
        if (effCfg == null)
        {
            return;
        }
        var info = BindInfo.Create();
        info.FillData(effCfg);
        eff = EffectManager.ins.CreateEffectCommon(effCfg.imgId, info, fightCharacter, effCfg.seatType);
        eff.SetAutoRecover();
        eff.isLoop = isLoop;
        eff.Play();
        control.DicEff.Add(effCfgId, eff);
    }

    /// <summary>
    /// Recovers this buff's start effects that are still live, then plays its end effects once,
    /// without looping. The end effects are stored in DicEff too, so a later start of the same id
    /// or a scene removal recovers them.
    /// </summary>
    public override void Recover(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isForce = false)
    {
        base.Recover(fightCharacter, control, buffCfg, false);
        //开始回收播放特效
        if (buffCfg.startEffectIds != null)
        {
            for (int i = 0; i < buffCfg.startEffectIds.Count; i++)
            {
                var effCfgId = buffCfg.startEffectIds[i];
                if (effCfgId < 1)
                {
                    continue;
                }
                EffectThing eff = null;
                if (control.DicEff.TryGetValue(effCfgId, out eff))
                {
                    eff.Recover();
                    control.DicEff.Remove(effCfgId);
                }
            }
        }

        //释放结束特效
        if (fightCharacter.isShow && buffCfg.endEffectIds != null)
        {
            for (int i = 0; i < buffCfg.endEffectIds.Count; i++)
            {
                int effCfgId = buffCfg.endEffectIds[i];
                if (effCfgId < 1)
                {
                    continue;
                }
                AddEffect(fightCharacter, control, effCfgId, false);
            }
        }
    }

    /// <summary>
    /// Recovers every effect in DicEff, whichever buff created it, and empties the map.
    /// </summary>
    public override void OnRemoveFromScene(BuffImpactControl control)
    {
        base.OnRemoveFromScene(control);
        foreach (var item in control.DicEff)
        {
            item.Value.Recover();
        }
        control.DicEff.Clear();
    }
}

/// <summary>
/// 添加带结束时间的特效
/// </summary>
public class BuffImpact_AddEndTimeEff : BuffImpactAction
{
    /// <summary>
    /// Like BuffImpact_AddEff, but once each start effect has loaded it gets a lifetime matching
    /// the time left on the buff and is registered with the character's EffectControl.
    /// </summary>
    public override void Impact(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isAdd)
    {
        base.Impact(fightCharacter, control, buffCfg, isAdd);
        if (!fightCharacter.isShow)
        {
            return;
        }
        //开始播放特效
        for (int i = 0; i < buffCfg.startEffectIds.Count; i++)
        {
            int effCfgId = buffCfg.startEffectIds[i];
            if (effCfgId < 1)
            {
                continue;
            }
            Action<EffectThing> fnEffectDone = (EffectThing effectThing) =>
            {
                // Takes the buff's end time in milliseconds from the character's effect buff list.
                // With no matching entry it stays 0, and the lifetime becomes 0.
                ulong endTime = 0;
                var info = fightCharacter.GetInfo<CCharacterInfo_Fight>();
                for (int j = 0; j < info.effectBuffList.Count; j++)
                {
                    if(info.effectBuffList[j].buffTypeID == buffCfg.id)
                    {
                        endTime = info.effectBuffList[j].endTime;
                        break;
                    }
                }
                // Server time in seconds is scaled to milliseconds. For example, endTime 125000 at
                // server time 120.5 leaves 4500 ms, which integer division turns into 4 s. An end
                // time already past gives 0 instead of wrapping the unsigned subtraction.
                ulong tmpTime = (ulong)(LuaConfigHelp.GetServerTime() * 1000d);
                ulong sec = endTime > tmpTime ? (endTime - tmpTime) / 1000 : 0;
                if (sec <= 0)
                {
                    sec = 0;
                }
                effectThing.lifeTime = sec;
                fightCharacter.effectControl.AddEndTimeEffect(buffCfg.id, effectThing, effCfgId, fightCharacter.info.id, endTime);
            };
            AddEffect(fightCharacter, control, effCfgId, fnEffectDone, true);
        }
    }

    /// <summary>
    /// Same replace-by-id rule as BuffImpact_AddEff, but the callback and Play wait for loading:
    /// they run at once if the effect is already loaded, or from its load hook otherwise. The
    /// effect is stored in DicEff immediately either way, so a recover before loading finishes
    /// still finds it.
    /// </summary>
    private void AddEffect(FightCharacter fightCharacter, BuffImpactControl control,int effCfgId, Action<EffectThing> fnEffectDone, bool isLoop = true)
    {
        EffectThing effect = null;
        if (control.DicEff.TryGetValue(effCfgId, out effect))
        {
            effect.Recover();
            control.DicEff.Remove(effCfgId);
        }
        
        var effCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(effCfgId);
        if (effCfg == null)
        {
            return;
        }
        var info = BindInfo.Create();
        info.FillData(effCfg);
        effect = EffectManager.ins.CreateEffectCommon(effCfg.imgId, info, fightCharacter, effCfg.seatType);
        effect.SetAutoRecover();
        effect.isLoop = isLoop;
        if (effect.isLoaded)
        {
            if (fnEffectDone != null)
            {
                fnEffectDone(effect);
            }
            effect.Play();
        }
        else
        {
            effect.fnLoaded = (m) =>
            {
                if (fnEffectDone != null)
                {
                    fnEffectDone(effect);
                }
                effect.Play();
            };
        }
        control.DicEff.Add(effCfgId, effect);
    }

    public override void Recover(FightCharacter fightCharacter, BuffImpactControl control, BuffItemData buffCfg, bool isForce = false)
    {
        base.Recover(fightCharacter, control, buffCfg, false);
        //开始回收播放特效
        if (buffCfg.startEffectIds != null)
        {
            for (int i = 0; i < buffCfg.startEffectIds.Count; i++)
            {
                var effCfgId = buffCfg.startEffectIds[i];
                if (effCfgId < 1)
                {
                    continue;
                }
                EffectThing eff = null;
                if (control.DicEff.TryGetValue(effCfgId, out eff))
                {
                    eff.Recover();
                    control.DicEff.Remove(effCfgId);
                    // Lua-side removal is keyed by buff id and character id, and is requested once
                    // for each start effect that was still live.
                    fightCharacter.effectControl.RemoveEndTimeEffect(buffCfg.id, fightCharacter.info.id);
                }
            }
        }

        //释放结束特效
        if (fightCharacter.isShow && buffCfg.endEffectIds != null)
        {
            for (int i = 0; i < buffCfg.endEffectIds.Count; i++)
            {
                int effCfgId = buffCfg.endEffectIds[i];
                if (effCfgId < 1)
                {
                    continue;
                }
                // End effects pass no callback, so they are never registered with the Lua side.
                AddEffect(fightCharacter, control, effCfgId, null, false);
            }
        }
    }

    /// <summary>
    /// Recovers all stored effects and empties the map without notifying the Lua side.
    /// </summary>
    public override void OnRemoveFromScene(BuffImpactControl control)
    {
        base.OnRemoveFromScene(control);
        foreach (var item in control.DicEff)
        {
            item.Value.Recover();
        }
        control.DicEff.Clear();
    }
}
#endregion
