/*
 * Reads map settings from Lua config. MapConfigUtil caches one MapItemData per map id and tests
 * world positions against that map's jump points, while the data classes parse entrances, jump
 * points and jump path steps from Lua tables. Every position goes through ParseTableToVec3. The
 * jump checks measure distance with BattleTools.GetDistanceFor2D against each point's radius and
 * return the first match met while enumerating the dictionary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class MapConfigUtil
{
    static Dictionary<int, MapItemData> configs = new Dictionary<int, MapItemData>();
    public static MapItemData GetMapItemCfg(int mapId)
    {
        if (!configs.ContainsKey(mapId))
        {
            // Entries are built on first request and kept, and the cache is never cleared.
            configs.Add(mapId, new MapItemData(mapId));
        }
        return configs[mapId];
    }

    public static bool ParseTableToVec3(LuaTable posTable, out Vector3 result)
    {
        result = Vector3.zero;
        if (posTable != null)
        {
            var objs = posTable.ToArray();
            // Three or more values fill x, y and z. Exactly two fill only x and z and leave y at
            // 0, so {10, 20} gives (10, 0, 20). If a three-value table fails to parse, the method
            // returns false and does not fall back to the two-value branch.
            if (objs != null && objs.Length >= 3)
            {
                float x, y, z;
                var result0 = float.TryParse(objs[0].ToString(), out x);
                var result1 = float.TryParse(objs[1].ToString(), out y);
                var result2 = float.TryParse(objs[2].ToString(), out z);
                if (result0 && result1 && result2)
                {
                    result.x = x;
                    result.y = y;
                    result.z = z;
                    return true;
                }
            }
            else if (objs != null && objs.Length >= 2)
            {
                float x, z;
                var result0 = float.TryParse(objs[0].ToString(), out x);
                var result1 = float.TryParse(objs[1].ToString(), out z);
                if (result0 && result1)
                {
                    result.x = x;
                    result.z = z;
                    return true;
                }
            }
        }

        // On a null table, fewer than two values or a parse failure, result stays Vector3.zero and
        // false is returned.
        return false;
    }

    public static int CheckPassJumpPos(Vector3[] path, int mapId)
    {
        var jumpDic = GetMapItemCfg(mapId).jumpItemDic;
        // No jump points, a null path or a path of fewer than two points yields -1.
        if (jumpDic.Count <= 0 || path == null || path.Length <= 1)
        {
            return -1;
        }
        // Returns the first path index inside any jump point's radius, index 0 included; if only
        // path[2] is in range, the result is 2.
        for (int i = 0; i < path.Length; i++)
        {
            var itor = jumpDic.GetEnumerator();
            while (itor.MoveNext())
            {
                var dis = BattleTools.GetDistanceFor2D(path[i], itor.Current.Value.pos);
                if (dis <= itor.Current.Value.radius)
                {
                    return i;
                }
            }
        }

        return -1;
    }

    public static MapJumpItemData CheckUseJumpPos(Vector3 pos, int mapId)
    {
        var jumpDic = GetMapItemCfg(mapId).jumpItemDic;
        if (jumpDic.Count <= 0)
        {
            return null;
        }
        // Returns the first jump point whose radius covers pos. Where points overlap, the one met
        // first while enumerating wins.
        var itor = jumpDic.GetEnumerator();
        while (itor.MoveNext())
        {
            var dis = BattleTools.GetDistanceFor2D(pos, itor.Current.Value.pos);
            if (dis <= itor.Current.Value.radius)
            {
                return itor.Current.Value;
            }
        }

        return null;
    }
}

public class EntranceItemData
{
    public int id;
    public int linkMapId;
    public Vector3 linkMapPos;
    public float linkAngle;

    public float entranceAngle;
    public Vector3 entrancePos;
    public float entranceRadius;
    public int heroTempId;

    /// <summary>
    /// Scalar fields are parsed from their ToString form. A position keeps Vector3.zero when its
    /// table does not parse.
    /// </summary>
    public EntranceItemData(LuaTable luaTable)
    {
        id = Convert.ToInt32(luaTable["id"].ToString());
        heroTempId = Convert.ToInt32(luaTable["heroTempId"].ToString());
        linkMapId = Convert.ToInt32(luaTable["linkMapId"].ToString());
        linkAngle = (float)Convert.ToDouble(luaTable["linkAngle"].ToString());
        entranceAngle = (float)Convert.ToDouble(luaTable["entranceAngle"].ToString());
        entranceRadius = (float)Convert.ToDouble(luaTable["entranceRadius"].ToString());
        Vector3 tempVec;
        if (MapConfigUtil.ParseTableToVec3(luaTable["linkMapPos"] as LuaTable, out tempVec))
        {
            this.linkMapPos = tempVec;
        }
        if (MapConfigUtil.ParseTableToVec3(luaTable["entrancePos"] as LuaTable, out tempVec))
        {
            this.entrancePos = tempVec;
        }
    }
}

public class MapJumpPathItemData
{
    public Vector3 linkPos;
    public int actionId;
    public float speed;
    public MapJumpPathItemData(LuaTable luaTable)
    {
        Vector3 tempVec;
        // linkPos stays zero if its table does not parse.
        if (MapConfigUtil.ParseTableToVec3(luaTable["linkPos"] as LuaTable, out tempVec))
        {
            this.linkPos = tempVec;
        }
        speed = (float)Convert.ToDouble(luaTable["speed"].ToString());
        actionId = Convert.ToInt32(luaTable["actionId"].ToString());
    }
}

public class MapJumpItemData
{
    public int id;
    public Vector3 pos;
    public Vector3 endPos; //真正的结束点
    public float radius;
    public float angle;
    public int heroTempId;
    public bool noAction;
    public List<MapJumpPathItemData> path = new List<MapJumpPathItemData>();
    public MapJumpItemData(LuaTable luaTable, int id)
    {
        this.id = id;
        Vector3 tempVec;
        if (MapConfigUtil.ParseTableToVec3(luaTable["pos"] as LuaTable, out tempVec))
        {
            this.pos = tempVec;
        }
        radius = (float)Convert.ToDouble(luaTable["radius"].ToString());
        angle = (float)Convert.ToDouble(luaTable["angle"].ToString());

        heroTempId = Convert.ToInt32(luaTable["heroTempId"].ToString());
        noAction = Convert.ToBoolean(luaTable["noAction"]);
        // ToArrayTable gives ToLua's 1-based array view, so the loop runs from 1 to Length
        // inclusive. endPos takes the last step's linkPos and stays zero when the path is empty.
        var tabArr = (luaTable["path"] as LuaTable).ToArrayTable();
        for (int i = 1, length = tabArr.Length; i <= length; i++)
        {
            path.Add(new MapJumpPathItemData(tabArr[i] as LuaTable));
            if (i == length)
            {
                endPos = path[path.Count - 1].linkPos;
            }
        }
    }
}
