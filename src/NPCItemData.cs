/*
 * Reads an npc's name and its resID, stored as herotmpId, from the "npc" config table; absent
 * values become an empty name and 0.
 */
using System;
using LuaInterface;
using UnityEngine;
using role;

public class NpcItemData
{
    public int id;
    public string name;
    public int herotmpId;

    public NpcItemData(int npcId)
    {
        id = npcId;

        name = Convert.ToString(LuaConfigHelp.GetDBTableSingleConfigValue("npc", npcId, "name"));
        herotmpId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("npc", npcId, "resID"));
    }
}
