// Stand-in for Unity's navigation (UnityEngine.AI, Unity.AI.Navigation): the whole world is walkable, a path is the straight line.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }
    public enum ObstacleAvoidanceType { NoObstacleAvoidance = 0, LowQualityObstacleAvoidance = 1, MedQualityObstacleAvoidance = 2, GoodQualityObstacleAvoidance = 3, HighQualityObstacleAvoidance = 4 }
    public enum NavMeshCollectGeometry { RenderMeshes = 0, PhysicsColliders = 1 }
    public enum NavMeshObstacleShape { Capsule = 0, Box = 1 }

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

    public struct NavMeshQueryFilter { public int areaMask { get; set; } public int agentTypeID { get; set; } }
    public struct NavMeshLinkData
    {
        public Vector3 startPosition { get; set; }
        public Vector3 endPosition { get; set; }
        public float width { get; set; }
        public int costModifier { get; set; }
        public bool bidirectional { get; set; }
        public int area { get; set; }
        public int agentTypeID { get; set; }
    }
    public struct NavMeshLinkInstance { internal int m_Id; public bool valid { get { return m_Id != 0; } } public void Remove() { NavMesh.RemoveLink(this); } public Object owner { get; set; } }
    public struct NavMeshDataInstance { internal int m_Id; public bool valid { get { return m_Id != 0; } } public void Remove() { NavMesh.RemoveNavMeshData(this); } public Object owner { get; set; } }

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
        public const int AllAreas = -1;
        static int s_NextId;
        static readonly HashSet<int> s_Links = new HashSet<int>(), s_Data = new HashSet<int>();
        public static float avoidancePredictionTime { get; set; } = 2f;
        public static int pathfindingIterationsPerFrame { get; set; } = 100;

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = 1, hit = true };
            return true;
        }
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, NavMeshQueryFilter filter) { return SamplePosition(sourcePosition, out hit, maxDistance, filter.areaMask); }
        // Nothing blocks the way: the ray reaches its target.
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, normal = Vector3.zero, distance = Vector3.Distance(sourcePosition, targetPosition), mask = 1, hit = false };
            return false;
        }
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, NavMeshQueryFilter filter) { return Raycast(sourcePosition, targetPosition, out hit, filter.areaMask); }
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_Corners = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, NavMeshQueryFilter filter, NavMeshPath path) { return CalculatePath(sourcePosition, targetPosition, filter.areaMask, path); }
        // With no edge anywhere, there is no closest edge.
        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, distance = float.PositiveInfinity, hit = false };
            return false;
        }
        public static NavMeshTriangulation CalculateTriangulation() { return new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0], areas = new int[0] }; }
        public static NavMeshLinkInstance AddLink(NavMeshLinkData link) { int id = ++s_NextId; s_Links.Add(id); return new NavMeshLinkInstance { m_Id = id }; }
        public static NavMeshLinkInstance AddLink(NavMeshLinkData link, Vector3 position, Quaternion rotation) { return AddLink(link); }
        public static void RemoveLink(NavMeshLinkInstance handle) { s_Links.Remove(handle.m_Id); }
        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData) { int id = ++s_NextId; s_Data.Add(id); return new NavMeshDataInstance { m_Id = id }; }
        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData, Vector3 position, Quaternion rotation) { return AddNavMeshData(navMeshData); }
        public static void RemoveNavMeshData(NavMeshDataInstance handle) { s_Data.Remove(handle.m_Id); }
        public static void RemoveAllNavMeshData() { s_Data.Clear(); s_Links.Clear(); }
        public static NavMeshBuildSettings GetSettingsByID(int agentTypeID) { return new NavMeshBuildSettings { agentTypeID = agentTypeID, agentRadius = 0.5f, agentHeight = 2f, agentSlope = 45f, agentClimb = 0.4f }; }
        public static int GetAreaFromName(string areaName) { return areaName == "Walkable" ? 0 : areaName == "Not Walkable" ? 1 : areaName == "Jump" ? 2 : -1; }
        public static float GetAreaCost(int areaIndex) { return 1f; }
        public static void SetAreaCost(int areaIndex, float cost) { }
    }

    // Moves straight to its destination at its speed, once per frame.
    public sealed class NavMeshAgent : Behaviour
    {
        Vector3 m_Destination;
        bool m_HasPath;
        NavMeshPath m_Path = new NavMeshPath();
        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public bool isStopped { get; set; }
        public int areaMask { get; set; } = -1;
        public int agentTypeID { get; set; }
        public int avoidancePriority { get; set; } = 50;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; }
        public bool isOnNavMesh { get { return isActiveAndEnabled; } }
        public bool isOnOffMeshLink { get { return false; } }
        public bool pathPending { get { return false; } }
        public bool hasPath { get { return m_HasPath; } }
        public Vector3 destination { get { return m_Destination; } set { SetDestination(value); } }
        public Vector3 nextPosition { get { return transform.position; } set { transform.position = value; } }
        public Vector3 velocity { get; set; }
        public Vector3 desiredVelocity { get { return m_HasPath && !isStopped ? (m_Destination - transform.position).normalized * speed : Vector3.zero; } }
        public Vector3 steeringTarget { get { return m_Destination; } }
        public float remainingDistance { get { return m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; } }
        public NavMeshPath path { get { return m_Path; } set { m_Path = value; } }
        public NavMeshPathStatus pathStatus { get { return m_Path.status; } }
        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            NavMesh.CalculatePath(transform.position, target, areaMask, m_Path);
            if (!m_HasPath) { m_HasPath = true; EngineLoop.AddJob(Step); }
            return true;
        }
        public bool SetPath(NavMeshPath path) { m_Path = path; if (path.m_Corners.Length > 0) SetDestination(path.m_Corners[path.m_Corners.Length - 1]); return true; }
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return NavMesh.CalculatePath(transform.position, targetPosition, areaMask, path); }
        public void ResetPath() { m_HasPath = false; m_Path.ClearCorners(); velocity = Vector3.zero; }
        public bool Warp(Vector3 newPosition) { transform.position = newPosition; ResetPath(); return true; }
        public void Move(Vector3 offset) { transform.position += offset; }
        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit) { return NavMesh.Raycast(transform.position, targetPosition, out hit, areaMask); }
        public bool SamplePathPosition(int areaMask, float maxDistance, out NavMeshHit hit) { return NavMesh.SamplePosition(transform.position, out hit, maxDistance, areaMask); }
        public void CompleteOffMeshLink() { }
        [Obsolete] public void Stop() { isStopped = true; }
        [Obsolete] public void Resume() { isStopped = false; }
        bool Step()
        {
            if (!this || !m_HasPath) return true;
            if (!isActiveAndEnabled || isStopped) { velocity = Vector3.zero; return false; }
            Vector3 to = m_Destination - transform.position;
            float step = speed * Time.deltaTime, dist = to.magnitude;
            if (dist <= Mathf.Max(stoppingDistance, 0.0001f)) { velocity = Vector3.zero; return false; }
            Vector3 move = to / dist * Mathf.Min(step, dist - stoppingDistance);
            velocity = Time.deltaTime > 0 ? move / Time.deltaTime : Vector3.zero;
            if (updatePosition) transform.position += move;
            if (updateRotation && new Vector3(to.x, 0, to.z).sqrMagnitude > 0) transform.rotation = Quaternion.LookRotation(new Vector3(to.x, 0, to.z));
            return false;
        }
    }

    public sealed class NavMeshObstacle : Behaviour
    {
        public NavMeshObstacleShape shape { get; set; } = NavMeshObstacleShape.Capsule;
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public bool carving { get; set; }
    }

    public sealed class OffMeshLink : Behaviour
    {
        public Transform startTransform { get; set; }
        public Transform endTransform { get; set; }
        public bool activated { get; set; } = true;
        public bool biDirectional { get; set; } = true;
    }
}

namespace Unity.AI.Navigation
{
    using UnityEngine.AI;

    public enum CollectObjects { All = 0, Volume = 1, Children = 2, MarkedWithModifier = 3 }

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
