/*
 * Lazily builds one NpcItemData per npc id from config and keeps it in a static dictionary that is
 * never cleared.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class NpcConfigUtil
{
    static Dictionary<int, NpcItemData> configs = new Dictionary<int, NpcItemData>();

    public static NpcItemData GetNpcItemCfg(int npcId)
    {
        if (!configs.ContainsKey(npcId))
            configs.Add(npcId, new NpcItemData(npcId));
        return configs[npcId];
    }
}
