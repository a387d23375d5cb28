/*
 * Keeps a character's status flags as bits of baseState and reports changes through the callback
 * given to InitControl. Setting ORs bits in; clearing subtracts only the bits that are set, which
 * equals masking them out. For example, binary 1011 cleared with 0110 subtracts 0010 and leaves
 * 1001. canMove and canReleaseSkill test fixed key masks, and hiding by itself also blocks skills.
 */
using System;
using UnityEngine;

public class StateControl : BaseComControl
{
    private Action<EnumState, bool> fnCallBack;

    public uint baseState = new uint();

    private EnumState[] arrayStateList = new EnumState[]
    {
        EnumState.State_CantMove,
        EnumState.State_CantAttack,
        EnumState.State_Dizziness,
        EnumState.State_CantUseSkillAndAttack,
        EnumState.State_Transfiguration,
        EnumState.State_JianSu,
        EnumState.State_Hiding,
        EnumState.State_ContControl
    };

    public void InitControl(BaseCharacter character, Action<EnumState, bool> callBack)
    {
        owner = character;
        fnCallBack = callBack;
    }

    private static uint CantMoveKey = 1073741829;
    private static uint CantAttackKey = 1073741830;
    /// <summary>
    /// The callback runs only if baseState changed; it then fires for every listed state whose bit
    /// overlaps states, including listed states whose bit was already at that value.
    /// </summary>
    public void SetState(uint states, bool value)
    {
        var beginValue = baseState;
        if (value)
            baseState |= states;
        else
            baseState -= baseState & states;

        if (beginValue != baseState && fnCallBack != null)
            fnCallBackAll(states, value);
    }

    private void fnCallBackAll(uint states, bool value)
    {
        for (int i = 0; i < arrayStateList.Length; i++)
        {
            if(((uint)arrayStateList[i] & states) > 0)
            fnCallBack(arrayStateList[i], value);
        }
    }

    /// <summary>
    /// Single-flag form: one callback for this state, only when the value changed.
    /// </summary>
    public void SetState(EnumState state, bool value)
    {
        var beginValue = baseState;
        if (value)
            baseState |= (uint)state;
        else
            baseState -= baseState & (uint)state;

        if (beginValue != baseState && fnCallBack != null)
            fnCallBack(state, value);
    }

    public bool GetState(uint state)
    {
        return (baseState & state) != 0;
    }

    public bool canMove
    {
        get { return (baseState & CantMoveKey) == 0; }
    }

    public bool canReleaseSkill
    {
        get
        {
            if ((baseState & (uint)EnumState.State_Hiding) > 0)
                return false;

            return (baseState & CantAttackKey) == 0;
        }
    }
}
