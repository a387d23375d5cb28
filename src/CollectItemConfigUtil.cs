/*
 * Caches collect item configs by id. Each CollectItemData reads mapID, npcID, desc and mapEffect
 * from the collectItem Lua table when first requested.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;


public class CollectItemConfigUtil
{
    private static Dictionary<int, CollectItemData> configs = new Dictionary<int, CollectItemData>();
    public static CollectItemData GetCollectItemCfg(int npcId)
    {
        if (!configs.ContainsKey(npcId))
        {
            // The key is passed on as the collect id. Nothing checks that a row exists, so an
            // unknown id is cached with whatever the conversions yield.
            configs.Add(npcId, new CollectItemData(npcId));

        }
        return configs[npcId];
    }
}

public class CollectItemData
{
    public int id;
    public int mapID;
    public string desc;
    public int npcID;
    public int mapEffect;
    public CollectItemData(int collectId)
    {
        id = collectId;
        mapID = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("collectItem", collectId, "mapID"));
        npcID= Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("collectItem", collectId, "npcID"));
        desc= Convert.ToString(LuaConfigHelp.GetDBTableSingleConfigValue("collectItem", collectId, "desc"));
        mapEffect= Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("collectItem", collectId, "mapEffect"));
    }
}
