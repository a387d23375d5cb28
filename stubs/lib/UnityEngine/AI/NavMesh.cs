// Stand-in for Unity's navigation (UnityEngine.AI, Unity.AI.Navigation): the whole world is walkable, a path is the straight line.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete = 0, PathInvalid = 2 }
    public enum NavMeshCollectGeometry { }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];
        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
        public int GetCornersNonAlloc(Vector3[] results) { int n = Math.Min(results.Length, m_Corners.Length); Array.Copy(m_Corners, results, n); return n; }
        public void ClearCorners() { m_Corners = new Vector3[0]; status = NavMeshPathStatus.PathInvalid; }
    }

    public struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
        public int[] areas;
    }

    public struct NavMeshLinkData
    {
        public Vector3 startPosition { get; set; }
        public Vector3 endPosition { get; set; }
    }
    public struct NavMeshLinkInstance { internal int m_Id; }
    public struct NavMeshDataInstance { internal int m_Id; public bool valid { get { return m_Id != 0; } } public void Remove() { NavMesh.RemoveNavMeshData(this); } }

    public struct NavMeshBuildSettings
    {
        public int agentTypeID { get; set; }
        public float agentRadius { get; set; }
        public float agentHeight { get; set; }
        public float agentSlope { get; set; }
        public float agentClimb { get; set; }
        public bool overrideVoxelSize { get; set; }
        public float voxelSize { get; set; }
        public bool overrideTileSize { get; set; }
        public int tileSize { get; set; }
        public float minRegionArea { get; set; }
        public bool buildHeightMesh { get; set; }
    }

    public sealed class NavMeshData : Object
    {
        public NavMeshData() { }
        public NavMeshData(int agentTypeID) { }
        public Bounds sourceBounds { get; set; }
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
    }

    public static class NavMesh
    {
        static int s_NextId;
        static readonly HashSet<int> s_Links = new HashSet<int>(), s_Data = new HashSet<int>();

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = 1, hit = true };
            return true;
        }
        // Nothing blocks the way: the ray reaches its target.
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, normal = Vector3.zero, distance = Vector3.Distance(sourcePosition, targetPosition), mask = 1, hit = false };
            return false;
        }
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_Corners = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
        // With no edge anywhere, there is no closest edge.
        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, distance = float.PositiveInfinity, hit = false };
            return false;
        }
        public static NavMeshTriangulation CalculateTriangulation() { return new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0], areas = new int[0] }; }
        public static NavMeshLinkInstance AddLink(NavMeshLinkData link) { int id = ++s_NextId; s_Links.Add(id); return new NavMeshLinkInstance { m_Id = id }; }
        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData) { int id = ++s_NextId; s_Data.Add(id); return new NavMeshDataInstance { m_Id = id }; }
        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData, Vector3 position, Quaternion rotation) { return AddNavMeshData(navMeshData); }
        public static void RemoveNavMeshData(NavMeshDataInstance handle) { s_Data.Remove(handle.m_Id); }
        public static NavMeshBuildSettings GetSettingsByID(int agentTypeID) { return new NavMeshBuildSettings { agentTypeID = agentTypeID, agentRadius = 0.5f, agentHeight = 2f, agentSlope = 45f, agentClimb = 0.4f }; }
    }
}

namespace Unity.AI.Navigation
{
    using UnityEngine.AI;

    public enum CollectObjects { All = 0 }

    public class NavMeshSurface : MonoBehaviour
    {
        static readonly List<NavMeshSurface> s_Active = new List<NavMeshSurface>();
        NavMeshDataInstance m_Instance;

        public static List<NavMeshSurface> activeSurfaces { get { return s_Active; } }
        public int agentTypeID { get; set; }
        public CollectObjects collectObjects { get; set; }
        public Vector3 size { get; set; } = new Vector3(10, 10, 10);
        public Vector3 center { get; set; } = new Vector3(0, 2, 0);
        public LayerMask layerMask { get; set; } = ~0;
        public NavMeshCollectGeometry useGeometry { get; set; }
        public int defaultArea { get; set; }
        public bool ignoreNavMeshAgent { get; set; } = true;
        public bool ignoreNavMeshObstacle { get; set; } = true;
        public bool overrideTileSize { get; set; }
        public int tileSize { get; set; } = 256;
        public bool overrideVoxelSize { get; set; }
        public float voxelSize { get; set; }
        public float minRegionArea { get; set; } = 2f;
        public bool buildHeightMesh { get; set; }
        public NavMeshData navMeshData { get; set; }

        void OnEnable() { s_Active.Add(this); AddData(); }
        void OnDisable() { RemoveData(); s_Active.Remove(this); }
        public void AddData() { if (!m_Instance.valid && navMeshData != null) m_Instance = NavMesh.AddNavMeshData(navMeshData, transform.position, transform.rotation); }
        public void RemoveData() { m_Instance.Remove(); m_Instance = new NavMeshDataInstance(); }
        public NavMeshBuildSettings GetBuildSettings()
        {
            NavMeshBuildSettings s = NavMesh.GetSettingsByID(agentTypeID);
            s.overrideTileSize = overrideTileSize; s.tileSize = tileSize; s.overrideVoxelSize = overrideVoxelSize; s.voxelSize = voxelSize;
            s.minRegionArea = minRegionArea; s.buildHeightMesh = buildHeightMesh;
            return s;
        }
        public void BuildNavMesh()
        {
            RemoveData();
            navMeshData = new NavMeshData(agentTypeID) { name = gameObject.name, sourceBounds = new Bounds(center, size) };
            if (isActiveAndEnabled) AddData();
        }
        public AsyncOperation UpdateNavMesh(NavMeshData data) { return AsyncOperation.Next(new AsyncOperation(), null); }
    }
}
