/*
 * Builds a graph of main city maps from Lua's map data and the config entrances, then finds
 * entrance routes between two of them. Each MapNode lists one MapSearchNode per entrance, linking
 * its own map to a neighbour. SearchMapPath starts one depth-first route per entrance of the start
 * map. It returns the route with the fewest entrances whose last step reaches the target.
 */
using System.Collections.Generic;
using UnityEngine;
using ConfigData;

public class MapNode
{
    public int mapId;
    public List<MapSearchNode> entranceNode;
}

public class MapSearchNode
{
    public int mapId;
    public int linkMapId;
    public EntranceItemData entrance;
}

public class SearchMapPathUtil
{
    private static SearchMapPathUtil _ins;
    /// <summary>
    /// The first access also builds the graph, so Lua map data and the map config must be ready by
    /// then.
    /// </summary>
    public static SearchMapPathUtil ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new SearchMapPathUtil();
                _ins.Init();
            }
            return _ins;
        }
    }

    private Dictionary<int, MapNode> mapDic = new Dictionary<int, MapNode>();


    /// <summary>
    /// Ids from Lua that do not parse as integers are skipped. A repeated id would throw in
    /// Dictionary.Add.
    /// </summary>
    public void Init()
    {
        LuaInterface.LuaTable mapData = (LuaPort.GetLuaFun("GameDataManager.GetInstance").Invoke<LuaInterface.LuaTable>())["mapData"] as LuaInterface.LuaTable;
        object[] idArr = mapData.GetLuaFunction("GetAllMainCityIds").Invoke<LuaInterface.LuaTable, LuaInterface.LuaTable>(mapData).ToArray();

        int id;
        for (int i = 0, length = idArr.Length; i < length; i++)
        {
            if(int.TryParse(idArr[i].ToString(), out id))
            {
                MapItemData mapItem = MapConfigUtil.GetMapItemCfg(id);
                MapNode node = new MapNode();
                node.mapId = mapItem.id;

                mapDic.Add(node.mapId, node);
            }
        }

        ParseMapInfo();
    }

    /// <summary>
    /// A map with no entrances keeps entranceNode null.
    /// </summary>
    private void ParseMapInfo()
    {
        var eratorMap = mapDic.GetEnumerator();
        while (eratorMap.MoveNext())
        {
            MapItemData mapItem = MapConfigUtil.GetMapItemCfg(eratorMap.Current.Key);
            int itemCount = mapItem.entranceItems.Count;
            if (itemCount > 0)
            {
                eratorMap.Current.Value.entranceNode = new List<MapSearchNode>();
                for(int j = 0; j < itemCount; j++)
                {
                    MapSearchNode node = new MapSearchNode();
                    node.mapId = mapItem.id;
                    node.linkMapId = mapItem.entranceItems[j].linkMapId;
                    node.entrance = mapItem.entranceItems[j];

                    eratorMap.Current.Value.entranceNode.Add(node);
                }
            }
        }
    }

    private int startMapId;
    private int targetMapId;
    /// <summary>
    /// Returns null when either map is not in the graph or no route ends at the target. Example:
    /// start A has entrances to B and C, B links to target T, and C links only back to A. The route
    /// A→B grows to A→B, B→T with two nodes and is returned. When two routes tie on node count, the
    /// first one found wins.
    /// </summary>
    public List<MapSearchNode> SearchMapPath(int startMapId, int targetMapId)
    {
        if (mapDic.ContainsKey(startMapId) == false || mapDic.ContainsKey(targetMapId) == false)
        {
            return null;
        }
       

        // Kept in fields because FindNode reads the target during recursion.
        this.startMapId = startMapId;
        this.targetMapId = targetMapId;

        MapNode startNode = mapDic[startMapId];

        tempResult.Clear();

        List<MapSearchNode> tempList;

        for (int i = 0, length = startNode.entranceNode == null ? 0 : startNode.entranceNode.Count; i < length; i++)
        {
            tempList = new List<MapSearchNode>();
            tempList.Add(startNode.entranceNode[i]);
            if (tempList[0].linkMapId != targetMapId)
                FindNode(tempList);

            tempResult.Add(tempList);
        }

        //获取最小路径
        int minNodeCount = int.MaxValue;
        tempList = null;
        for (int i = 0, length = tempResult.Count; i < length; i++)
        {
            int tempCount = tempResult[i].Count;
            if (tempCount > 0 && tempResult[i][tempCount - 1].linkMapId == targetMapId)//只需要最后一个节点一定指向目标地图，那么其实就是走通了的地图
            {
                if (minNodeCount > tempCount)//记录节点最少的寻路
                {
                    minNodeCount = tempCount;
                    tempList = tempResult[i];
                }
            }
        }
        return tempList;
    }

    private List<List<MapSearchNode>> tempResult = new List<List<MapSearchNode>>();
    /// <summary>
    /// Extends a route from the map its last entrance leads to, and stops as soon as an entrance
    /// reaches the target. Otherwise every neighbour not already left from on this route is
    /// explored. The first such neighbour extends the route in place, and each later one recurses
    /// on a copy. A map with no entrances ends the route.
    /// </summary>
    private bool FindNode(List<MapSearchNode> result)
    {
        MapSearchNode lastNode = result[result.Count - 1];
        MapNode node = mapDic[lastNode.linkMapId];

        if (node.entranceNode == null || node.entranceNode.Count <= 0)
            return false;

        bool otherRoute = false;
        int baseCount = result.Count;

        for (int i = 0, length = node.entranceNode.Count; i < length; i++)
        {
            MapSearchNode subNode = node.entranceNode[i];

            if (subNode.linkMapId == targetMapId)
            {
                result.RemoveRange(baseCount, result.Count - baseCount);
                result.Add(subNode);

                return true;
            }
            else if (!CheckSearch(result.GetRange(0, baseCount), subNode.linkMapId))
            {
                if (otherRoute)
                {
                    List<MapSearchNode> temp = new List<MapSearchNode>();
                    temp.AddRange(result.GetRange(0, baseCount));
                    temp.Add(subNode);
                    FindNode(temp);
                    tempResult.Add(temp);
                }
                else
                {
                    result.Add(subNode);

                    FindNode(result);
                }

                otherRoute = true;
            }
        }

        return true;
    }

    /// <summary>
    /// Compares against the maps the route has left from, which keeps the search from looping back.
    /// </summary>
    private bool CheckSearch(List<MapSearchNode> list, int mapId)
    {
        if (list == null || list.Count <= 0)
            return false;

        for (int i = 0, length = list.Count; i < length; i++)
        {
            if (list[i].mapId == mapId)
            {
                return true;
            }
        }

        return false;
    }
}
