// Stand-in for Unity's Physics queries: rays, sphere casts and overlaps against the colliders that exist.
using System;
using System.Collections.Generic;
using Unity.Collections;

namespace UnityEngine
{
    public struct PhysicsScene : IEquatable<PhysicsScene>
    {
        public bool IsValid() { return true; }
        public bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = Physics.DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Physics.Raycast(origin, direction, maxDistance, layerMask, queryTriggerInteraction); }
        public bool Equals(PhysicsScene other) { return true; }
        public override bool Equals(object o) { return o is PhysicsScene; }
        public override int GetHashCode() { return 0; }
    }
    public struct ModifiableContactPair { public int contactCount { get { return 0; } } }
    public struct ContactPairHeader { public int PairCount { get { return 0; } } }

    public static class Physics
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        public const int AllLayers = ~0;
        public delegate void ContactEventDelegate(PhysicsScene scene, NativeArray<ContactPairHeader>.ReadOnly headerArray);
        public static event ContactEventDelegate ContactEvent;
        public static event Action<PhysicsScene, NativeArray<ModifiableContactPair>> ContactModifyEvent;
        public static event Action<PhysicsScene, NativeArray<ModifiableContactPair>> ContactModifyEventCCD;

        public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);
        public static bool queriesHitTriggers { get; set; } = true;
        public static bool queriesHitBackfaces { get; set; }
        public static bool autoSimulation { get; set; } = true;
        public static bool autoSyncTransforms { get; set; }
        public static float bounceThreshold { get; set; } = 2f;
        public static float defaultContactOffset { get; set; } = 0.01f;
        public static PhysicsScene defaultPhysicsScene { get { return new PhysicsScene(); } }
        static readonly HashSet<int> s_IgnoredLayers = new HashSet<int>();

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true) { int k = Math.Min(layer1, layer2) * 32 + Math.Max(layer1, layer2); if (ignore) s_IgnoredLayers.Add(k); else s_IgnoredLayers.Remove(k); }
        public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return s_IgnoredLayers.Contains(Math.Min(layer1, layer2) * 32 + Math.Max(layer1, layer2)); }
        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore = true) { }
        public static void SyncTransforms() { }
        public static void Simulate(float step) { }

        static bool Accept(Collider c, int layerMask, QueryTriggerInteraction q)
        {
            if (!c || !c.Live || ((1 << c.gameObject.layer) & layerMask) == 0) return false;
            if (c.isTrigger && (q == QueryTriggerInteraction.Ignore || (q == QueryTriggerInteraction.UseGlobal && !queriesHitTriggers))) return false;
            return true;
        }

        // Every hit along the ray, nearest first.
        static List<RaycastHit> Cast(Ray ray, float maxDistance, int layerMask, QueryTriggerInteraction q, Collider except = null)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in Collider.s_All.ToArray())
            {
                if (c == except || !Accept(c, layerMask, q)) continue;
                RaycastHit h;
                if (c.Raycast(ray, out h, maxDistance)) hits.Add(h);
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits;
        }
        internal static bool RaycastExcept(Collider self, Ray ray, out RaycastHit hit, float maxDistance)
        {
            List<RaycastHit> l = Cast(ray, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.Ignore, self);
            l.RemoveAll(h => h.collider is CharacterController && h.collider.gameObject == self.gameObject);
            hit = l.Count > 0 ? l[0] : new RaycastHit();
            return l.Count > 0;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { RaycastHit h; return Raycast(origin, direction, out h, maxDistance, layerMask, queryTriggerInteraction); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask, queryTriggerInteraction); }
        public static bool Raycast(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { RaycastHit h; return Raycast(ray, out h, maxDistance, layerMask, queryTriggerInteraction); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            List<RaycastHit> l = Cast(ray, maxDistance, layerMask, queryTriggerInteraction);
            hitInfo = l.Count > 0 ? l[0] : new RaycastHit();
            return l.Count > 0;
        }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Cast(ray, maxDistance, layerMask, queryTriggerInteraction).ToArray(); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layermask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return RaycastAll(new Ray(origin, direction), maxDistance, layermask, queryTriggerInteraction); }
        public static int RaycastNonAlloc(Ray ray, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Fill(Cast(ray, maxDistance, layerMask, queryTriggerInteraction), results); }
        public static int RaycastNonAlloc(Vector3 origin, Vector3 direction, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return RaycastNonAlloc(new Ray(origin, direction), results, maxDistance, layerMask, queryTriggerInteraction); }
        public static bool Linecast(Vector3 start, Vector3 end, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Raycast(start, end - start, (end - start).magnitude, layerMask, queryTriggerInteraction); }
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Raycast(start, end - start, out hitInfo, (end - start).magnitude, layerMask, queryTriggerInteraction); }
        static int Fill(List<RaycastHit> l, RaycastHit[] results) { int n = Math.Min(l.Count, results.Length); l.CopyTo(0, results, 0, n); return n; }

        // Swept shapes: the ray grown by the radius, against each collider's bounds.
        static List<RaycastHit> Sweep(Vector3 origin, float radius, Vector3 direction, float maxDistance, int layerMask, QueryTriggerInteraction q)
        {
            Ray ray = new Ray(origin, direction);
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in Collider.s_All.ToArray())
            {
                if (!Accept(c, layerMask, q)) continue;
                Bounds b = c.bounds;
                b.Expand(radius * 2f);
                float d;
                if (b.IntersectRay(ray, out d) && d <= maxDistance)
                    hits.Add(new RaycastHit { m_Collider = c, distance = d, point = c.ClosestPoint(ray.GetPoint(d)), normal = -ray.direction });
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits;
        }
        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            List<RaycastHit> l = Sweep(origin, radius, direction, maxDistance, layerMask, queryTriggerInteraction);
            hitInfo = l.Count > 0 ? l[0] : new RaycastHit();
            return l.Count > 0;
        }
        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return SphereCast(ray.origin, radius, ray.direction, out hitInfo, maxDistance, layerMask, queryTriggerInteraction); }
        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Sweep(origin, radius, direction, maxDistance, layerMask, queryTriggerInteraction).ToArray(); }
        public static int SphereCastNonAlloc(Vector3 origin, float radius, Vector3 direction, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Fill(Sweep(origin, radius, direction, maxDistance, layerMask, queryTriggerInteraction), results); }
        public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return SphereCast((point1 + point2) * 0.5f, radius + (point1 - point2).magnitude * 0.5f, direction, out hitInfo, maxDistance, layerMask, queryTriggerInteraction); }
        public static int CapsuleCastNonAlloc(Vector3 point1, Vector3 point2, float radius, Vector3 direction, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Fill(Sweep((point1 + point2) * 0.5f, radius + (point1 - point2).magnitude * 0.5f, direction, maxDistance, layerMask, queryTriggerInteraction), results); }
        public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Sweep((point1 + point2) * 0.5f, radius + (point1 - point2).magnitude * 0.5f, direction, maxDistance, layerMask, queryTriggerInteraction).ToArray(); }
        public static bool BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, out RaycastHit hitInfo, Quaternion orientation = default(Quaternion), float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return SphereCast(center, halfExtents.magnitude, direction, out hitInfo, maxDistance, layerMask, queryTriggerInteraction); }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Collider.s_All.FindAll(c => Accept(c, layerMask, queryTriggerInteraction) && c.bounds.SqrDistance(position) <= radius * radius).ToArray();
        }
        public static int OverlapSphereNonAlloc(Vector3 position, float radius, Collider[] results, int layerMask = AllLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            Collider[] all = OverlapSphere(position, radius, layerMask, queryTriggerInteraction);
            int n = Math.Min(all.Length, results.Length); Array.Copy(all, results, n); return n;
        }
        public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation = default(Quaternion), int layerMask = AllLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            Bounds box = new Bounds(center, halfExtents * 2f);
            return Collider.s_All.FindAll(c => Accept(c, layerMask, queryTriggerInteraction) && c.bounds.Intersects(box)).ToArray();
        }
        public static Collider[] OverlapCapsule(Vector3 point0, Vector3 point1, float radius, int layerMask = AllLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return OverlapSphere((point0 + point1) * 0.5f, radius + (point0 - point1).magnitude * 0.5f, layerMask, queryTriggerInteraction); }
        public static bool CheckSphere(Vector3 position, float radius, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return OverlapSphere(position, radius, layerMask, queryTriggerInteraction).Length > 0; }
        public static bool CheckBox(Vector3 center, Vector3 halfExtents, Quaternion orientation = default(Quaternion), int layermask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return OverlapBox(center, halfExtents, orientation, layermask, queryTriggerInteraction).Length > 0; }

    }
}

namespace Unity.Collections
{
    public enum Allocator { Invalid = 0, None = 1, Temp = 2, TempJob = 3, Persistent = 4 }

    // A plain managed array standing in for native memory.
    public struct NativeArray<T> : IDisposable, IEnumerable<T> where T : struct
    {
        T[] m_Array;
        public NativeArray(int length, Allocator allocator) { m_Array = new T[length]; }
        public NativeArray(T[] array, Allocator allocator) { m_Array = (T[])array.Clone(); }
        public int Length { get { return m_Array == null ? 0 : m_Array.Length; } }
        public bool IsCreated { get { return m_Array != null; } }
        public T this[int index] { get { return m_Array[index]; } set { m_Array[index] = value; } }
        public T[] ToArray() { return m_Array == null ? new T[0] : (T[])m_Array.Clone(); }
        public void CopyFrom(T[] array) { Array.Copy(array, m_Array, Length); }
        public void CopyTo(T[] array) { Array.Copy(m_Array, array, Length); }
        public void Dispose() { m_Array = null; }
        public ReadOnly AsReadOnly() { return new ReadOnly { m_Array = m_Array }; }
        public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)(m_Array ?? new T[0])).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public struct ReadOnly : IEnumerable<T>
        {
            internal T[] m_Array;
            public int Length { get { return m_Array == null ? 0 : m_Array.Length; } }
            public T this[int index] { get { return m_Array[index]; } }
            public T[] ToArray() { return m_Array == null ? new T[0] : (T[])m_Array.Clone(); }
            public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)(m_Array ?? new T[0])).GetEnumerator(); }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }
    }
}
