/*
 * Holds combat state for a fighting entity, such as hp, speed, camp, skin and two buff lists, and
 * turns attribute updates into a bitmask of what changed. Both UpdateValueList overloads chain to
 * CCharacterInfo first, then OR in 1 for hp, 2 for move speed, 512 for transform state, 1024 for
 * skin and 2048 for invisibility, reading values back from valueList. Buff messages replace one
 * list wholesale, and lookups and removals search the head list before the fight list.
 */
using ConfigData;
using System.Collections.Generic;
using UnityEngine;

public class CCharacterInfo_Fight : CCharacterInfo
{
    public int grade = 0;                   //这个变量只有在战斗里面才有用
    public int job = 0;
    public int state;
    public double hp = 0;
    public double maxHp = 0;
    public float moveSpeed = 0;
    public int camp = 0;
    public uint masterId = 0;

    //大招免战效果target
    public bool hurtActLimit;

    public Vector3 runToPos = Vector3.zero;
    public int currSkillId = 0;
    public double skillStartT = 0;
    public int skinID;

    /// <summary>
    /// headBuffList takes messages with showType 1; every other showType goes to fightBuffList.
    /// </summary>
    public List<role.Buff> headBuffList = new List<role.Buff>();
    public List<role.Buff> fightBuffList = new List<role.Buff>();

    public List<role.BuffInfo> effectBuffList = new List<role.BuffInfo>();

    /// <summary>
    /// The message's own list object is stored rather than a copy, so later removals also change
    /// that message's list.
    /// </summary>
    public void UpdateBuffData(role.Buffs buffMsg)
    {
        if (buffMsg.showType == 1)
            headBuffList = buffMsg.buffs;
        else
            fightBuffList = buffMsg.buffs;
    }

    public override int UpdateValueList(System.Collections.Hashtable list)
    {
        int func = base.UpdateValueList(list);
        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("hp")))
        {
            // The value passes through float before landing in a double, so hp keeps only float
            // precision, e.g. 16777217 is stored as 16777216.
            hp = (float)System.Convert.ToDouble(valueList[(int)EnumPlayerValueList.GetValueToId("hp")]);
            func |= 1;
        }
        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("moveSpeed")))
        {
            moveSpeed = (float)System.Convert.ToDouble(valueList[(int)EnumPlayerValueList.GetValueToId("moveSpeed")]);
            func |= 2;
        }
        // Only flagged; no transform value is stored.
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("transform_state")))
        {
            func |= 512;
        }
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("skin")))
        {
            int skinLv = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("skin")]);
            skinID = skinLv;
            func |= 1024;
        }
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("invisible")))
        {
            func |= 2048;
        }
        return func;
    }

    public override int UpdateValueList(map.Attrib list)
    {
        int func = base.UpdateValueList(list);
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("hp")))
        {
            hp = (float)System.Convert.ToDouble(valueList[(int)EnumPlayerValueList.GetValueToId("hp")]);
            func |= 1;
        }
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("moveSpeed")))
        {
            moveSpeed = (float)System.Convert.ToDouble(valueList[(int)EnumPlayerValueList.GetValueToId("moveSpeed")]);
            func |= 2;
        }
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("transform_state")))
        {
            func |= 512;
        }
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("skin")))
        {
            int skinLv = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("skin")]);
            skinID = skinLv;
            func |= 1024;
        }
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("invisible")))
        {
            func |= 2048;
        }
        return func;
    }


    /// <summary>
    /// 返回相应的buff
    /// </summary>
    /// <param name="buffId"></param>
    /// <returns>buff</returns>
    public role.Buff TryGetBuffData(uint buffId)
    {
        // The first match in the head list wins over any fight-list buff with the same typeID;
        // null means neither list holds it.
        int i, n = headBuffList.Count;
        for (i = 0; i < n; i++)
        {
            if (headBuffList[i].typeID == buffId)
            {
                return headBuffList[i];
            }
        }

        n = fightBuffList.Count;
        for (i = 0; i < n; i++)
        {
            if (fightBuffList[i].typeID == buffId)
            {
                return fightBuffList[i];
            }
        }

        return null;
    }

    public void RemoveBuffData(int temp_id)
    {
        // Removes only the first matching entry, head list first, and returns at once, so the
        // cached count is never used after the list shrinks; an absent id changes nothing.
        int i, n = headBuffList.Count;
        for (i = 0; i < n; i++)
        {
            if (headBuffList[i].typeID == temp_id)
            {
                headBuffList.RemoveAt(i);
                return;
            }
        }

        n = fightBuffList.Count;
        for (i = 0; i < n; i++)
        {
            if (fightBuffList[i].typeID == temp_id)
            {
                fightBuffList.RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// Object kinds a cutscene creates (AnimationModule): hero 1, pet 2 and npc 4 as the server's
    /// world types; self_player 5 and the three kinds StoryCityModule builds as monsters (11 to 13)
    /// as the story's object types.
    /// </summary>
    public enum EType
    {
        hero = 1,
        pet = 2,
        npc = 4,
        self_player = 5,
        elite = 11,
        monster = 12,
        boss = 13,
    }
}
