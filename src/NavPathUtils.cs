/*
 * Wraps Unity NavMesh queries for game code: it snaps points onto the mesh, clamps jumps, raycasts
 * along the mesh surface, computes paths and their length, copies path corners into lists and
 * draws paths with a LineRenderer. Most queries first snap raw positions with SampleNavPosition,
 * then run CalculatePath or Raycast on the snapped points. The static NavMeshPath objects, the
 * corner buffer and the arrow list are shared scratch storage. A result read from them stays valid
 * only until the next call that writes them, so all use must stay on one thread.
 */
using System.Collections.Generic;
using UnityEngine.AI;
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class NavPathUtils
{
    /// <summary>
    /// An area mask of -1 has every bit set, so it admits every navmesh area.
    /// </summary>
    public static int areaMask = -1;

    /// <summary>
    /// Shared path written by FindPathDis and by FindPath when no path is passed in; its corners
    /// are overwritten by the next such call.
    /// </summary>
    static public NavMeshPath helpsNavMeshPath = new NavMeshPath();

  

    /// <summary>
    /// Snaps a point to the nearest navmesh position within searchMaxDistance (default 20). On
    /// failure resultPosition is left at Vector3.zero and false is returned, so callers must check
    /// the result rather than use the output.
    /// </summary>
    public static bool SampleNavPosition(Vector3 postion, out Vector3 resultPosition, int areaMask = -1, float searchMaxDistance = 20f)
	{
		resultPosition = Vector3.zero;

		NavMeshHit hit;
		if (!NavMesh.SamplePosition(postion, out hit, searchMaxDistance, areaMask))
		{
			return false;
		}
		resultPosition = hit.position;
		return true;
	}

    /// <summary>
    /// 获取跳跃点，可以限制跳跃距离(返回的是有效的可寻路点)
    /// </summary>
    /// <param name="startPos"></param>
    /// <param name="desPos"></param>
    /// <param name="maxDis"></param>
    /// <returns></returns>
    public static Vector3 GetJumpPosition(Vector3 startPos, Vector3 desPos, float maxDis)
	{
		// If the target is farther than maxDis, it is pulled back along the straight direction.
		// For example, start (0,0,0), target (10,0,0) and maxDis 4 give target (4,0,0).
		if (BattleTools.GetDistanceFor2D(startPos, desPos) > maxDis)
		{
			var normal = (desPos - startPos).normalized;
			desPos = startPos + normal * maxDis;
		}
		
		Vector3 out_pos;
		// Snapping can move the point, so the distance is checked again. If the snapped point
		// drifted past maxDis, a navmesh raycast from the start toward the clamped target is used
		// instead. If snapping fails, the jump stays at the start.
		if (SampleNavPosition(desPos, out out_pos))
		{
			if (BattleTools.GetDistanceFor2D(startPos, out_pos) > maxDis)
			{
				desPos = SampleNavRaycast(startPos, desPos);
			}
			else
				desPos = out_pos;
		}
		else { desPos = startPos; }
		return desPos;
	}

    static public Vector3 GetRandomPos(Vector3 center, float radius) //获取随机点
    {
        // insideUnitCircle is uniform over the unit disk; its x and y map to world x and z, so the
        // point lies on the flat disk around center with center's height.
        Vector2 v = UnityEngine.Random.insideUnitCircle * radius;
        return center + new Vector3(v.x, 0, v.y);
    }

    public static int GetArea(Vector3 center)
    {
        NavMeshHit hit;
        // Samples within 1 unit over all areas and returns the hit's area mask; 0 means no navmesh
        // was found that close.
        if (NavMesh.SamplePosition(center, out hit, 1, -1))
        {
            return hit.mask;
        }
        return 0;
    }

    /// <summary>
    /// Returns false only when the source cannot be snapped to the navmesh. The target is changed
    /// only when the raycast is blocked, and then it becomes the blocking point.
    /// </summary>
    public static bool SampleNavRaycastFix(Vector3 sourcePosition, ref Vector3 targetPosition, int areaMask = -1)
    {
        Vector3 out_pos;
        if (SampleNavPosition(sourcePosition, out out_pos, areaMask))
            sourcePosition = out_pos;
        else { return false; }
        Vector3 testPosition = targetPosition;
        // The target is set to the snapped source height so the raycast runs level from the
        // source.
        testPosition.y = sourcePosition.y;
        NavMeshHit hit;
        if (NavMesh.Raycast(sourcePosition, testPosition, out hit, areaMask))
        {
            targetPosition = hit.position;
        }
        return true;
    }

    /// <summary>
    /// Returns the farthest point reachable in a straight line on the navmesh: NavMesh.Raycast
    /// returns true when something blocks the way, and hit.position is where it stopped. If the
    /// source cannot be snapped, the raw source is used.
    /// </summary>
    public static Vector3 SampleNavRaycast(Vector3 sourcePosition, Vector3 targetPosition, int areaMask = -1)
    {
        Vector3 out_pos;
        if (SampleNavPosition(sourcePosition, out out_pos, areaMask))
            sourcePosition = out_pos;
        NavMeshHit hit;
        if (NavMesh.Raycast(sourcePosition, targetPosition, out hit, areaMask))
        {
            targetPosition = hit.position;
        }
        return targetPosition;
    }

    /// <summary>
    /// Scratch corner buffer shared by CopyToPathBuffer; at most 100 corners fit, so longer paths
    /// are cut at 100.
    /// </summary>
    static public Vector3[] bufferV = new Vector3[100];

    /// <summary>
    /// endIndex is inclusive; the increment turns it into an exclusive bound, and the default -1
    /// becomes 0, meaning all corners. For example, 5 corners with startIndex 1 and endIndex 2 give
    /// ret 3, copy corners 1 and 2, and return 3. The return value is therefore the exclusive end,
    /// not list.Count.
    /// </summary>
    public static int CopyToPathBuffer(NavMeshPath path, List<Vector3> list, int startIndex = 0, int endIndex = -1)
    {
        list.Clear();
        int ret = path.GetCornersNonAlloc(bufferV);
        endIndex++;
        if (endIndex > 0 && endIndex < ret)
            ret = endIndex;
        for (int i = startIndex; i < ret; i++)
            list.Add(bufferV[i]);
        return ret;
    } 

    /// <summary>
    /// 画寻路线
    /// </summary>
    /// <param name="list"></param>
    /// <param name="renderObj"></param>
    public static void DrawNavMeshPath(Vector3[] list, GameObject renderObj)
    {
        // The LineRenderer is created and styled only on first use; later calls on the same object
        // just replace its points.
        LineRenderer liner = renderObj.GetComponent<LineRenderer>();
        if (liner == null)
        {
            liner = renderObj.AddComponent<LineRenderer>();
            liner.SetWidth(0.1f, 0.1f);
            liner.SetColors(Color.red, Color.red);
            liner.material = new Material(Shader.Find("Unlit/Color"));
        }

        liner.SetVertexCount(list.Length);
        for (int index = 0; index < list.Length; ++index)
        {
            Vector3 p = list[index];
            // Each point is lifted slightly so the line sits above the ground it follows.
            p.y += 0.1f;
            liner.SetPosition(index, p);
        }
    }

    /// <summary>
    /// 画寻路线
    /// </summary>
    /// <param name="list"></param>
    /// <param name="renderObj"></param>
    public static void DrawNavMeshPath(List<Vector3> list, GameObject renderObj, Color color = default(Color))
    {
        LineRenderer liner = renderObj.GetComponent<LineRenderer>();
        if (liner == null)
        {
            liner = renderObj.AddComponent<LineRenderer>();
            liner.startWidth = 0.2f;
            liner.endWidth = 0.2f;
            liner.startColor = color;
            liner.endColor = color;
            liner.material = new Material(Shader.Find("Unlit/Color"));
            liner.material.SetColor("_Color", color);
        }
        liner.positionCount = list.Count;
        for (int index = 0; index < list.Count; ++index)
        {
            Vector3 p = list[index];
            p.y += 0.2f;
            liner.SetPosition(index, p);
        }
    }

    public static void DrawNavMeshPath(NavMeshPath path, GameObject renderObj, Color color = default(Color))
    {
        LineRenderer liner = renderObj.GetComponent<LineRenderer>();
        if (liner == null)
        {
            liner = renderObj.AddComponent<LineRenderer>();
            liner.startWidth = 0.2f;
            liner.endWidth = 0.2f;
            liner.startColor = color;
            liner.endColor = color;
            liner.material = new Material(Shader.Find("Unlit/Color"));
        }
        Vector3[] list = path.corners;
        liner.positionCount = list.Length;
        for (int index = 0; index < list.Length; ++index)
        {
            Vector3 p = list[index];
            p.y += 0.1f;
            liner.SetPosition(index, p);
        }
    }
    /// <summary>
    /// 找出寻路路径的长度
    /// </summary>
    /// <param name="startPostion"></param>
    /// <param name="endPostion"></param>
    public static float FindPathDis(Vector3 startPostion, Vector3 endPostion, out Vector3 pathEndPosition,int areaMesh = -1,float searchDistanceTask=1f)
    {
        pathEndPosition = Vector3.zero;
        Vector3 startPos, endPos;
        if (SampleNavPosition(startPostion,out startPos,areaMesh, searchDistanceTask) && SampleNavPosition(endPostion, out endPos, areaMesh, searchDistanceTask))
        {
            startPostion = startPos;
            endPostion = endPos;
        }
        else
            return -1f;
        if (NavMesh.CalculatePath(startPostion, endPostion, areaMesh, helpsNavMeshPath))
        {
            pathEndPosition = helpsNavMeshPath.corners[helpsNavMeshPath.corners.Length - 1];
            float pathDis = 0f;
            for (int i = 0, length = helpsNavMeshPath.corners.Length; i < length; ++i)
            {
                if (i > 0)
                {
                    pathDis += Vector3.Distance(helpsNavMeshPath.corners[i - 1], helpsNavMeshPath.corners[i]);
                }
            }
            return pathDis;
        }
        return -1f;
    }
    ///path
    ///<param name="startPostion">起始位置</param>
    ///<param name="endPostion">结束位置</param>
    ///<param name="path">残留的起始位置信息 可能会没有 要注意</param>
    ///<param name="areaMask">寻路类型 棋盘的话传0 非棋盘传-1</param>
    ///<param name="searchMaxDistance">开始寻找有效点的最大范围</param>
    public static bool FindPath(Vector3 startPostion, Vector3 endPostion, NavMeshPath path = null, int areaMask = -1, float searchMaxDistance = 10f)
    {
        if (path == null)
            path = helpsNavMeshPath;
        bool found = NavMesh.CalculatePath(startPostion, endPostion, areaMask, path);
        if (found) return true;

        if (!found)
            Debug.Log("first search error");
        NavMeshHit h;
        found = NavMesh.SamplePosition(startPostion, out h, searchMaxDistance, areaMask);
        if (!found)
        {
            Debug.LogWarning("NavSearch error Start Postion: " + startPostion);
            return false;
        }

        startPostion = h.position;

        found = NavMesh.SamplePosition(endPostion, out h, searchMaxDistance, areaMask);
        if (!found)
        {
            Debug.LogWarning("NavSearch error End Postion: " + endPostion);
            return false;
        }

        endPostion = h.position;

        found = NavMesh.CalculatePath(startPostion, endPostion, areaMask, path);
        if (!found)
        {
            Debug.LogWarning("NavSearch no path !!!");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns the index of the highest set bit, that is, the area index for a single-bit mask. For
    /// example, 8 shifts to 4, 2 and 1, giving 3. Values of 1 or less, including 0 and negatives,
    /// return 0.
    /// </summary>
    public static int GetMaskAreaFrom2P(int area2P)
    {
        int back = 0;
        while (area2P > 1)
        {
            area2P = area2P >> 1;
            back++;
        }
        return back;
    }

    //节点查看线表节点坐标
    static List<Vector3> arrowShowPathList = new List<Vector3>();
    //节点查看线表helps
    static NavMeshPath arrowHelpsNavMeshPath = new NavMeshPath();

    //获取路径点相关
    public static List<Vector3> CalPathByTwoPoint(Vector3 startPostion,Vector3 endPostion)
    {
        arrowShowPathList.Clear();
        if (NavMesh.CalculatePath(startPostion, endPostion, -1, arrowHelpsNavMeshPath))
        {
            CopyToPathBuffer(arrowHelpsNavMeshPath, arrowShowPathList, 0, -1);
        }
        return arrowShowPathList;
    }

    public static void ClearArrowShowPathList()
    {
        arrowShowPathList.Clear();
        arrowHelpsNavMeshPath.ClearCorners();
    }
}
