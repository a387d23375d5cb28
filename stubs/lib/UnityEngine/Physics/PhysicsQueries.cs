// Stand-in for Unity's Physics queries: rays, sphere casts and overlaps against the colliders that exist.
using System;
using System.Collections.Generic;
using Unity.Collections;

namespace UnityEngine
{
    public struct PhysicsScene : IEquatable<PhysicsScene>
    {
        /// <summary>
        /// Equals is true for any two scenes and the hash is always 0, so every PhysicsScene counts
        /// as the same one here; Unity tells scenes apart by their handle.
        /// </summary>
        public bool Equals(PhysicsScene other) { return true; }
        public override bool Equals(object o) { return o is PhysicsScene; }
        public override int GetHashCode() { return 0; }
    }
    public struct ModifiableContactPair { }
    public struct ContactPairHeader { }

    public static class Physics
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        public delegate void ContactEventDelegate(PhysicsScene scene, NativeArray<ContactPairHeader>.ReadOnly headerArray);

        public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);
        public static bool queriesHitTriggers { get; set; } = true;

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
        // The project's layer collision matrix (its physics settings are not among the scripts): every
        // scene thing (hero, players, monsters, portals, jump points, areas, drops) is a controller on
        // Character, and the hero walks onto portals and jump points (they wait for it inside their
        // radius) and FightControl.LinearMoveCheck probes on the mover's layer from inside the mover,
        // so Character does not collide with Character.
        static bool Collide(int a, int b) { return a != b || a != LayerMask.NameToLayer("Character"); }

        // What a controller on self's layer runs into along the ray.
        internal static bool RaycastExcept(Collider self, Ray ray, out RaycastHit hit, float maxDistance)
        {
            List<RaycastHit> l = Cast(ray, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.Ignore, self);
            l.RemoveAll(h => (h.collider is CharacterController && h.collider.gameObject == self.gameObject) || !Collide(self.gameObject.layer, h.collider.gameObject.layer));
            hit = l.Count > 0 ? l[0] : new RaycastHit();
            return l.Count > 0;
        }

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
        /// <summary>
        /// Hits are copied nearest first because Sweep sorts them; Unity does not promise any order
        /// for the non-allocating queries.
        /// </summary>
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
        public static int CapsuleCastNonAlloc(Vector3 point1, Vector3 point2, float radius, Vector3 direction, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        { return Fill(Sweep((point1 + point2) * 0.5f, radius + (point1 - point2).magnitude * 0.5f, direction, maxDistance, layerMask, queryTriggerInteraction), results); }

    }
}

namespace Unity.Collections
{
    public enum Allocator { Invalid = 0, None = 1, Temp = 2 }

    // A plain managed array standing in for native memory.
    public struct NativeArray<T> : IDisposable, IEnumerable<T> where T : struct
    {
        T[] m_Array;
        public NativeArray(int length, Allocator allocator) { m_Array = new T[length]; }
        public void Dispose() { m_Array = null; }
        public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)(m_Array ?? new T[0])).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public struct ReadOnly : IEnumerable<T>
        {
            internal T[] m_Array;
            public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)(m_Array ?? new T[0])).GetEnumerator(); }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }
    }
}
