// Stand-in for the Unity engine's physics: colliders and rigidbodies hold what is set; RaycastAll tests rays against box, sphere and mesh-bounds colliders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        /// <summary>
        /// A capsule is tested as this axis-aligned box around it, unlike Unity, which tests the
        /// rounded capsule shape.
        /// </summary>
        internal virtual Bounds LocalBounds { get { return new Bounds(Vector3.zero, Vector3.one); } }
        // Distance along the ray to this collider, in world units, or -1.
        internal virtual float Intersect(Ray ray)
        {
            var inv = transform.worldToLocalMatrix;
            var o = inv.MultiplyPoint3x4(ray.origin); var d = inv.MultiplyVector(ray.direction);
            var b = LocalBounds;
            float tmin = 0, tmax = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f) { if (o[i] < b.min[i] || o[i] > b.max[i]) return -1; continue; }
                float t1 = (b.min[i] - o[i]) / d[i], t2 = (b.max[i] - o[i]) / d[i];
                if (t1 > t2) { var t = t1; t1 = t2; t2 = t; }
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return -1;
            }
            return (transform.TransformPoint(o + d * tmin) - ray.origin).magnitude;
        }
    }
    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        internal override Bounds LocalBounds { get { return new Bounds(center, size); } }
    }
    public partial class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        internal override Bounds LocalBounds { get { return new Bounds(center, Vector3.one * radius * 2); } }
        internal override float Intersect(Ray ray)
        {
            var s = transform.lossyScale;
            float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            var c = transform.TransformPoint(center);
            var oc = ray.origin - c;
            float b = Vector3.Dot(oc, ray.direction), q = oc.sqrMagnitude - r * r, disc = b * b - q;
            if (disc < 0) return -1;
            float t = -b - (float)Math.Sqrt(disc);
            if (t < 0) t = -b + (float)Math.Sqrt(disc);
            return t < 0 ? -1 : t;
        }
    }
    public partial class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2;
        public int direction { get; set; } = 1;
        internal override Bounds LocalBounds { get { var s = Vector3.one * radius * 2; s[direction] = Math.Max(height, radius * 2); return new Bounds(center, s); } }
    }
    public partial class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }
        internal override Bounds LocalBounds { get { return sharedMesh != null ? sharedMesh.bounds : new Bounds(Vector3.zero, new Vector3(10, 0, 10)); } }
    }

    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    // Moves its transform as told; there is no collision world.
    public partial class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2;
        public Vector3 velocity { get; private set; }
        public bool isGrounded { get; private set; } = true;
        public CollisionFlags collisionFlags { get; private set; }
        internal override Bounds LocalBounds { get { return new Bounds(center, new Vector3(radius * 2, height, radius * 2)); } }
        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            velocity = Time.deltaTime > 0 ? motion / Time.deltaTime : Vector3.zero;
            // This stub always reports no collision and leaves isGrounded true, unlike Unity,
            // which stops the controller against colliders and sets these flags from what it
            // touched.
            return collisionFlags = CollisionFlags.None;
        }
        public bool SimpleMove(Vector3 speed)
        {
            // The y part of speed is dropped and no gravity is added, unlike Unity's SimpleMove,
            // which applies gravity.
            Move(new Vector3(speed.x, 0, speed.z) * Time.deltaTime);
            return isGrounded;
        }
    }

    public partial class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
    }

    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public static partial class Physics
    {
        public const int DefaultRaycastLayers = -5;

        internal static bool Hit(Collider c, Ray ray, float maxDistance, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            if (!c.enabled || !c.gameObject.activeInHierarchy) return false;
            float d = c.Intersect(ray);
            if (d < 0 || d > maxDistance) return false;
            // The normal is always the reversed ray direction in this stub, unlike Unity, which
            // gives the normal of the surface that was hit.
            hit = new RaycastHit { point = ray.GetPoint(d), distance = d, collider = c, normal = -ray.direction };
            return true;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var l = new List<RaycastHit>();
            foreach (Collider c in Object.FindObjectsOfType(typeof(Collider)))
                if (c.isTrigger == false && ((1 << c.gameObject.layer) & layerMask) != 0 && Hit(c, ray, maxDistance, out var h)) l.Add(h);
            l.Sort((a, b) => a.distance.CompareTo(b.distance));
            return l.ToArray();
        }
    }
}
