// Stand-in for Unity's physics: colliders with real shapes for queries, raycasts that hit only existing colliders; no simulation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal = 0, Ignore = 1 }
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1 }
    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public struct RaycastHit
    {
        internal Collider m_Collider;
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get { return m_Collider; } }
        public Transform transform { get { return m_Collider != null ? m_Collider.transform : null; } }
    }

    public struct ContactPoint
    {
        public Vector3 point { get; set; }
    }

    public class Collision
    {
        internal Collider m_Collider;
        internal ContactPoint[] m_Contacts = new ContactPoint[0];
        public GameObject gameObject { get { return m_Collider != null ? m_Collider.gameObject : null; } }
        public Vector3 relativeVelocity { get; internal set; }
        public ContactPoint[] contacts { get { return m_Contacts; } }
    }

    public class Collider : Component
    {
        internal static readonly List<Collider> s_All = new List<Collider>();
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        internal bool Live { get { return enabled && gameObject.activeInHierarchy; } }

        public Vector3 ClosestPoint(Vector3 position) { return bounds.ClosestPoint(position); }
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float d;
            if (!Intersect(ray, out d) || d > maxDistance) return false;
            Vector3 p = ray.GetPoint(d);
            hitInfo = new RaycastHit { m_Collider = this, distance = d, point = p, normal = Normal(p, ray) };
            return true;
        }
        // Ray against this collider's world shape; distance along the ray.
        internal virtual bool Intersect(Ray ray, out float distance) { return bounds.IntersectRay(ray, out distance); }
        internal virtual Vector3 Normal(Vector3 p, Ray ray)
        {
            Bounds b = bounds;
            Vector3 d = p - b.center, e = b.extents;
            float ax = e.x > 0 ? Mathf.Abs(d.x / e.x) : 0, ay = e.y > 0 ? Mathf.Abs(d.y / e.y) : 0, az = e.z > 0 ? Mathf.Abs(d.z / e.z) : 0;
            if (ax >= ay && ax >= az) return new Vector3(Mathf.Sign(d.x), 0, 0);
            if (ay >= az) return new Vector3(0, Mathf.Sign(d.y), 0);
            return new Vector3(0, 0, Mathf.Sign(d.z));
        }
        internal override void OnAttached() { s_All.Add(this); }
        internal override void OnDestroyed() { s_All.Remove(this); }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public override Bounds bounds
        {
            get
            {
                Matrix4x4 m = transform.localToWorldMatrix;
                Bounds b = new Bounds(m.MultiplyPoint3x4(center), Vector3.zero);
                for (int i = 0; i < 8; i++)
                    b.Encapsulate(m.MultiplyPoint3x4(center + Vector3.Scale(size * 0.5f, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1))));
                return b;
            }
        }
        // Exact for a rotated box: the ray is taken into the box's local space.
        internal override bool Intersect(Ray ray, out float distance)
        {
            Matrix4x4 inv = transform.worldToLocalMatrix;
            Vector3 o = inv.MultiplyPoint3x4(ray.origin), d = inv.MultiplyVector(ray.direction);
            float scale = d.magnitude;
            Bounds local = new Bounds(center, size);
            if (scale == 0 || !local.IntersectRay(new Ray(o, d), out distance)) { distance = 0; return false; }
            distance /= scale;
            return true;
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        float WorldRadius { get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); } }
        public override Bounds bounds { get { float r = WorldRadius; return new Bounds(transform.TransformPoint(center), new Vector3(r, r, r) * 2f); } }
        internal override bool Intersect(Ray ray, out float distance) { return Shapes.RaySphere(ray, transform.TransformPoint(center), WorldRadius, out distance); }
        internal override Vector3 Normal(Vector3 p, Ray ray) { return (p - transform.TransformPoint(center)).normalized; }
    }

    /// <summary>
    /// It has no ray test of its own, so rays hit its axis-aligned bounds box, where Unity tests
    /// the rounded capsule shape.
    /// </summary>
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale, size = new Vector3(radius * 2, radius * 2, radius * 2);
                size[direction] = Mathf.Max(height, radius * 2);
                return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z))));
            }
        }
    }


    public class CharacterController : Collider
    {
        public float height { get; set; } = 2f;
        public float radius { get; set; } = 0.5f;
        public Vector3 center { get; set; }
        public float skinWidth { get; set; } = 0.08f;
        public float minMoveDistance { get; set; } = 0.001f;
        public bool isGrounded { get { return (collisionFlags & CollisionFlags.Below) != 0; } }
        public CollisionFlags collisionFlags { get; private set; }
        public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), new Vector3(radius * 2, Mathf.Max(height, radius * 2), radius * 2)); } }

        // Moves the transform by the motion, stopped by the non-trigger colliders in the way (on layers
        // that collide with its own) where the capsule touches the surface hit; the rest slides along it.
        public CollisionFlags Move(Vector3 motion)
        {
            Vector3 start = transform.position;
            CollisionFlags flags = CollisionFlags.None;
            float len = motion.magnitude;
            if (len >= minMoveDistance)
            {
                RaycastHit hit;
                Vector3 from = transform.TransformPoint(center);
                float allowed = len;
                // Unlike Unity, which sweeps the whole capsule and applies slope and step limits,
                // only one ray from the center is cast here, so an obstacle off the center line is
                // passed through.
                if (Physics.RaycastExcept(this, new Ray(from, motion), out hit, Mathf.Infinity))
                {
                    // The capsule reaches radius from its center sideways and half its height up or down.
                    float reach = radius + Mathf.Max(0f, height * 0.5f - radius) * Mathf.Abs(hit.normal.y);
                    allowed = Mathf.Max(0f, hit.distance - reach / Mathf.Max(1e-4f, Mathf.Abs(Vector3.Dot(motion / len, hit.normal))));
                }
                if (allowed < len)
                {
                    Vector3 rest = motion;
                    motion = motion / len * allowed;
                    flags = hit.normal.y > 0.5f ? CollisionFlags.Below : hit.normal.y < -0.5f ? CollisionFlags.Above : CollisionFlags.Sides;
                    // What is left of the motion slides along the surface hit when nothing else is in the way.
                    rest -= motion;
                    rest -= hit.normal * Vector3.Dot(rest, hit.normal);
                    RaycastHit next;
                    if (rest.magnitude >= minMoveDistance && !Physics.RaycastExcept(this, new Ray(from + motion, rest), out next, rest.magnitude + radius)) motion += rest;
                }
                transform.position = start + motion;
            }
            collisionFlags = flags;
            return flags;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public float mass { get; set; } = 1f;
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        bool m_Sleeping;
        /// <summary>
        /// Velocity changes at once here; in Unity the force is applied in the next physics step,
        /// so velocity read straight after the call is still unchanged.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            m_Sleeping = false;
            switch (mode)
            {
                case ForceMode.Force: velocity += force / mass * Time.fixedDeltaTime; break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                case ForceMode.Impulse: velocity += force / mass; break;
                default: velocity += force; break;
            }
        }
        /// <summary>
        /// Nothing here sets m_Sleeping to true, so this is always false, whereas Unity reports a
        /// body that has come to rest as sleeping.
        /// </summary>
        public bool IsSleeping() { return m_Sleeping; }
    }

    // Ray tests against shapes.
    internal static class Shapes
    {
        internal static bool RaySphere(Ray ray, Vector3 c, float r, out float distance)
        {
            Vector3 oc = ray.origin - c;
            float b = Vector3.Dot(oc, ray.direction), q = oc.sqrMagnitude - r * r, disc = b * b - q;
            distance = 0;
            if (disc < 0) return false;
            float s = Mathf.Sqrt(disc), t = -b - s;
            if (t < 0) t = -b + s;
            if (t < 0) return false;
            // A ray that starts inside the sphere hits at distance 0 here; Unity's raycasts do not
            // report a collider that contains the ray's origin.
            distance = q <= 0 ? 0 : t;
            return true;
        }
    }
}
