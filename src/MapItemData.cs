/*
 * Builds one map's settings from the script-side "map" config table. Scalar fields are read one at
 * a time and converted. The entrance list and the jump table are then turned into typed objects.
 * Missing values become the Convert defaults: an empty string, false or 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class MapItemData
{
    public int id;
    public string mapRes;
    public string name;
    public string miniMapRes;
    public int sceneId;
    public bool isMirrorMap;
    public string mapBGMusic;
    public bool isInCopyMap = false;

    public bool noPet = false;

    // 自动战斗移动范围
    public float  autoFightArea = 0;

    public List<EntranceItemData> entranceItems = new List<EntranceItemData>();

    public Dictionary<int, MapJumpItemData> jumpItemDic = new Dictionary<int, MapJumpItemData>();


    public MapItemData(int mapId)
    {
        id = mapId;

        mapRes = Convert.ToString(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "mapRes"));
        miniMapRes = Convert.ToString(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "miniMapRes"));
        isMirrorMap = Convert.ToBoolean(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "isMirrorMap"));
        sceneId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "sceneId"));
        mapBGMusic = Convert.ToString(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "mapBGMusic"));

        noPet = Convert.ToBoolean(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "noPet"));

        autoFightArea = (float)Convert.ToDouble(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "autoFightArea"));

        // A scene id of zero or below, including an absent one, falls back to 10.
        if (sceneId <= 0) sceneId = 10;

        LuaTable entranceTable = LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "entrance") as LuaTable;
        if (entranceTable != null)
        {
            // Lua arrays are 1-based, so loop step i reads element i + 1.
            LuaArrayTable list = entranceTable.ToArrayTable();
            for (int i = 0, max = list.Length; i < max; i++)
                entranceItems.Add(new EntranceItemData(list[i + 1] as LuaTable));
        }
        LuaTable jumpTable = LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "jump") as LuaTable;
        if (jumpTable != null)
        {
            IEnumerator<DictionaryEntry> iter = jumpTable.ToDictTable().GetEnumerator();
            while (iter.MoveNext())
            {
                // Only keys that parse as integers are kept, and Dictionary.Add throws if two keys
                // parse to the same number.
                if (int.TryParse(iter.Current.Key.ToString(), out int jumpId))
                    jumpItemDic.Add(jumpId, new MapJumpItemData(iter.Current.Value as LuaTable, jumpId));
            }
        }

        // Integer division keeps the digits above the millions: mapId 2000015 gives 2 and sets the
        // flag, while 1000015 gives 1 and clears it.
        isInCopyMap = Mathf.Floor(mapId / 1000000) == 2;
    }
}
