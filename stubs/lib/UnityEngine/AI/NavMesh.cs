// Stand-in for Unity's navigation (UnityEngine.AI, Unity.AI.Navigation): the whole world is walkable, a path is the straight line.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.AI
{
    public enum NavMeshCollectGeometry { }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public int mask { get; set; }
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];
        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
        public int GetCornersNonAlloc(Vector3[] results) { int n = Math.Min(results.Length, m_Corners.Length); Array.Copy(m_Corners, results, n); return n; }
        public void ClearCorners() { m_Corners = new Vector3[0]; }
    }

    public struct NavMeshTriangulation
    {
        public Vector3[] vertices;
    }

    public struct NavMeshLinkData
    {
        public Vector3 startPosition { get; set; }
        public Vector3 endPosition { get; set; }
    }
    public struct NavMeshLinkInstance { }
    public struct NavMeshDataInstance { internal int m_Id; public bool valid { get { return m_Id != 0; } } }

    public struct NavMeshBuildSettings { }

    public sealed class NavMeshData : Object
    {
        public NavMeshData() { }
        public NavMeshData(int agentTypeID) { }
    }

    public static class NavMesh
    {
        static int s_NextId;

        /// <summary>
        /// Always succeeds at the source point, whatever maxDistance and areaMask are; Unity
        /// returns false when no NavMesh lies within maxDistance.
        /// </summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, mask = 1 };
            return true;
        }
        // Nothing blocks the way: the ray reaches its target.
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, mask = 1 };
            return false;
        }
        /// <summary>
        /// The path is always the straight line from source to target and never fails, where Unity
        /// routes around the baked mesh.
        /// </summary>
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_Corners = new[] { sourcePosition, targetPosition };
            return true;
        }
        // With no edge anywhere, there is no closest edge.
        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition };
            return false;
        }
        public static NavMeshTriangulation CalculateTriangulation() { return new NavMeshTriangulation { vertices = new Vector3[0] }; }
        public static NavMeshLinkInstance AddLink(NavMeshLinkData link) { return new NavMeshLinkInstance(); }
        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData) { return new NavMeshDataInstance { m_Id = ++s_NextId }; }
        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData, Vector3 position, Quaternion rotation) { return AddNavMeshData(navMeshData); }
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
        public void RemoveData() { m_Instance = new NavMeshDataInstance(); }
        public NavMeshBuildSettings GetBuildSettings() { return new NavMeshBuildSettings(); }
        /// <summary>
        /// No scene geometry is collected or baked; the new NavMeshData holds nothing.
        /// </summary>
        public void BuildNavMesh()
        {
            RemoveData();
            navMeshData = new NavMeshData(agentTypeID) { name = gameObject.name };
            if (isActiveAndEnabled) AddData();
        }
        public AsyncOperation UpdateNavMesh(NavMeshData data) { return AsyncOperation.Next(new AsyncOperation(), null); }
    }
}
