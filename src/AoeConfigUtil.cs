/*
 * Caches area-attack configs from the aoe Lua table. One AoeItemData per id is built on first
 * request and kept, and its fields are converted from the table's values.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System;
public class AoeConfigUtil
{
    static Dictionary<int, AoeItemData> configs = new Dictionary<int, AoeItemData>();
    public static AoeItemData GetAoeItemCfg(int aoeId)
    {
        if (!configs.ContainsKey(aoeId))
        {
            var aoeTable = LuaConfigHelp.GetDBTableSingleConfig("aoe", aoeId);
            // A missing config returns null and is not cached, so later calls for the same id
            // query the table again.
            if (aoeTable == null)
            {
                return null;
            }
            configs.Add(aoeId, new AoeItemData(aoeId, aoeTable));
        }
        return configs[aoeId];
    }
}

public class AoeItemData
{
    public int id;
    public float width;
    public float height;
    public float radius;
    public bool shapeGuide;
    public int effectId;
    public int removeEffectId;
    public int rayCount;
    public float delayTime;
    /// <summary>
    /// Stays 1 unless the config has an objCount table.
    /// </summary>
    public int attackCount = 1;
    /// <summary>
    /// Without a config only id is set, and every other field keeps its default.
    /// </summary>
    public AoeItemData(int aoeId)
    {
        this.id = aoeId;

        var aoeTable = LuaConfigHelp.GetDBTableSingleConfig("aoe", aoeId);
        if (aoeTable != null)
        {
            Init(aoeTable);
        }

    }

    public AoeItemData(int aoeId, LuaTable aoeTable)
    {
        this.id = aoeId;

        Init(aoeTable);

    }

    private void Init(LuaTable aoeTable)
    {
        width = (float)Convert.ToDouble(aoeTable["width"]);
        height = (float)Convert.ToDouble(aoeTable["height"]);
        radius = (float)Convert.ToDouble(aoeTable["radius"]);
        shapeGuide = Convert.ToBoolean(aoeTable["shapeGuide"]);
        effectId = Convert.ToInt32(aoeTable["effectId"]);
        removeEffectId = Convert.ToInt32(aoeTable["removeEffectId"]);
        rayCount = Convert.ToInt32(aoeTable["rayCount"]);
        delayTime = (float)Convert.ToDouble(aoeTable["delayTime"]);

        var objCountO = aoeTable["objCount"];
        // objCount is read as a Lua pair at indices 1 and 2, and the larger value wins: {2, 5}
        // gives attackCount 5.
        if (objCountO != null && objCountO is LuaTable)
        {
            var objCountT = objCountO as LuaTable;
            var count1 = Convert.ToInt32(objCountT[1]);
            var count2 = Convert.ToInt32(objCountT[2]);

            attackCount = count1 > count2 ? count1 : count2;
        }
    }
}
