// Stand-in for the Unity engine: box and sphere colliders, rigid bodies, raycasts, overlap tests and a simple
// fixed-step motion that stops bodies at what they run into and sends OnCollisionEnter to both sides.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;

        public Rigidbody attachedRigidbody { get { return gameObject.GetComponentInParent<Rigidbody>(); } }

        internal bool Live { get { return enabled && !destroyed && gameObject.activeInHierarchy; } }

        /// <summary>Distance along a unit direction to where the ray enters; a ray starting inside does not hit.</summary>
        internal virtual bool Cast(Vector3 origin, Vector3 dir, out float distance, out Vector3 normal)
        {
            distance = 0f;
            normal = Vector3.zero;
            return false;
        }
        internal virtual Vector3 ClosestPoint(Vector3 p) { return transform.position; }
        /// <summary>Half the smallest extent: how far a moving body keeps its centre from what it runs into.</summary>
        internal virtual float Radius { get { return 0f; } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;

        Vector3 ToLocal(Vector3 p) { return transform.InverseTransformPoint(p) - center; }
        Vector3 DirToLocal(Vector3 d)
        {
            Vector3 r = Quaternion.Inverse(transform.rotation) * d, s = transform.lossyScale;
            return new Vector3(r.x / s.x, r.y / s.y, r.z / s.z);
        }

        internal override bool Cast(Vector3 origin, Vector3 dir, out float distance, out Vector3 normal)
        {
            Vector3 o = ToLocal(origin), d = DirToLocal(dir), half = size * 0.5f;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            int axis = 0;
            distance = 0f;
            normal = Vector3.zero;
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(d[i]) < 1E-09f)
                {
                    if (o[i] < -half[i] || o[i] > half[i]) return false;
                    continue;
                }
                float t1 = (-half[i] - o[i]) / d[i], t2 = (half[i] - o[i]) / d[i];
                if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
                if (t1 > tmin) { tmin = t1; axis = i; }
                if (t2 < tmax) tmax = t2;
            }
            if (tmin > tmax || tmin <= 0f) return false;
            Vector3 n = Vector3.zero;
            n[axis] = d[axis] > 0f ? -1f : 1f;
            Vector3 s = transform.lossyScale;
            normal = (transform.rotation * new Vector3(n.x / s.x, n.y / s.y, n.z / s.z)).normalized;
            distance = tmin;
            return true;
        }

        internal override Vector3 ClosestPoint(Vector3 p)
        {
            Vector3 l = ToLocal(p), half = size * 0.5f;
            for (int i = 0; i < 3; i++) l[i] = Mathf.Clamp(l[i], -half[i], half[i]);
            return transform.TransformPoint(l + center);
        }

        internal override float Radius
        {
            get
            {
                Vector3 s = Vector3.Scale(size, transform.lossyScale);
                return Mathf.Min(Mathf.Abs(s.x), Mathf.Min(Mathf.Abs(s.y), Mathf.Abs(s.z))) * 0.5f;
            }
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public float radius = 0.5f;

        Vector3 Centre { get { return transform.TransformPoint(center); } }
        internal override float Radius
        {
            get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); }
        }

        internal override bool Cast(Vector3 origin, Vector3 dir, out float distance, out Vector3 normal)
        {
            Vector3 m = origin - Centre;
            float r = Radius, b = Vector3.Dot(m, dir), c = m.sqrMagnitude - r * r, disc = b * b - c;
            distance = 0f;
            normal = Vector3.zero;
            if (c <= 0f || b > 0f || disc < 0f) return false;
            distance = -b - Mathf.Sqrt(disc);
            normal = (origin + dir * distance - Centre).normalized;
            return true;
        }

        internal override Vector3 ClosestPoint(Vector3 p)
        {
            Vector3 d = p - Centre;
            return d.magnitude <= Radius ? p : Centre + d.normalized * Radius;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
        public bool useGravity = true;
        public float mass = 1f;

        public void AddForce(Vector3 force)
        {
            if (!isKinematic) velocity += force / mass * Time.fixedDeltaTime;
        }
        /// <summary>
        /// The position is ignored and the whole force goes to velocity as in AddForce, so no
        /// torque arises, unlike Unity, where a force off the centre of mass also turns the body.
        /// </summary>
        public void AddForceAtPosition(Vector3 force, Vector3 position) { AddForce(force); }
        /// <summary>Pushes away from the centre, the force falling linearly to nothing at the radius.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
        {
            Vector3 d = transform.position - explosionPosition;
            float dist = d.magnitude;
            if (dist > explosionRadius) return;
            AddForce((dist > 1E-05f ? d / dist : Vector3.up) * explosionForce * (1f - dist / explosionRadius));
        }
    }

    public struct ContactPoint
    {
        public Vector3 point;
        public Vector3 normal;
    }

    public class Collision
    {
        public Collider collider;
        public Rigidbody rigidbody;
        public ContactPoint[] contacts;
        /// <summary>
        /// Unity gives the rigidbody's object and transform here when the other collider has one;
        /// this stub always gives the collider's own.
        /// </summary>
        public GameObject gameObject { get { return collider.gameObject; } }
        public Transform transform { get { return collider.transform; } }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
        public float distance;
        public Collider collider;
        public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
        /// <summary>
        /// Unity returns the attached rigidbody's transform when there is one; this stub gives the
        /// collider's transform.
        /// </summary>
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public static partial class Physics
    {
        public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);

        static readonly HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();
        static HashSet<(Rigidbody, Collider)> touching = new HashSet<(Rigidbody, Collider)>();

        internal static void Reset()
        {
            ignored.Clear();
            touching.Clear();
        }

        static List<Collider> Colliders()
        {
            List<Collider> all = new List<Collider>();
            foreach (GameObject g in EngineHost.Objects)
                foreach (Collider c in g.GetComponents<Collider>()) if (c.Live) all.Add(c);
            return all;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            return Raycast(origin, direction, out hitInfo, float.PositiveInfinity);
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Cast(origin, direction.normalized, maxDistance, null, out hitInfo);
        }

        static bool Cast(Vector3 origin, Vector3 dir, float maxDistance, List<Collider> skip, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (Collider c in Colliders())
            {
                if (skip != null && skip.Exists(s => s == c || ignored.Contains((s, c)))) continue;
                if (!c.Cast(origin, dir, out float d, out Vector3 n) || d > maxDistance || (found && d >= hitInfo.distance)) continue;
                hitInfo = new RaycastHit { point = origin + dir * d, normal = n, distance = d, collider = c };
                found = true;
            }
            return found;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return Colliders().FindAll(c => (c.ClosestPoint(position) - position).magnitude <= radius).ToArray();
        }

        /// <summary>
        /// This stub has no third argument for ignoring, so a pair once added is never restored,
        /// unlike Unity, where passing false makes the two colliders collide again.
        /// </summary>
        public static void IgnoreCollision(Collider collider1, Collider collider2)
        {
            ignored.Add((collider1, collider2));
            ignored.Add((collider2, collider1));
        }

        /// <summary>One fixed step: bodies fall and move; one that runs into a collider stops at it, and a new contact sends OnCollisionEnter.</summary>
        internal static void Step(float dt)
        {
            HashSet<(Rigidbody, Collider)> now = new HashSet<(Rigidbody, Collider)>();
            foreach (GameObject g in EngineHost.Objects)
            {
                Rigidbody body = g.GetComponent<Rigidbody>();
                if (body == null || body.isKinematic || !g.activeInHierarchy) continue;
                if (body.useGravity) body.velocity += gravity * dt;
                float dist = body.velocity.magnitude * dt;
                if (dist < 1E-06f) continue;
                Vector3 dir = body.velocity.normalized;
                List<Collider> own = new List<Collider>(g.GetComponentsInChildren<Collider>());
                float radius = own.Count > 0 ? own[0].Radius : 0f;
                if (!Cast(g.transform.position, dir, dist + radius, own, out RaycastHit hit))
                {
                    g.transform.position += dir * dist;
                    continue;
                }
                g.transform.position += dir * Mathf.Max(0f, hit.distance - radius - 0.001f);
                body.velocity -= hit.normal * Vector3.Dot(body.velocity, hit.normal);
                now.Add((body, hit.collider));
                // Only a new contact sends a message: unlike Unity, no OnCollisionStay or
                // OnCollisionExit is ever sent.
                if (touching.Contains((body, hit.collider))) continue;
                ContactPoint contact = new ContactPoint { point = hit.point, normal = hit.normal };
                Collision theirs = new Collision { collider = own.Count > 0 ? own[0] : null, rigidbody = body, contacts = new[] { new ContactPoint { point = hit.point, normal = -hit.normal } } };
                Send(hit.collider.gameObject, theirs);
                Rigidbody other = hit.rigidbody;
                if (other != null && other.gameObject != hit.collider.gameObject) Send(other.gameObject, theirs);
                Send(g, new Collision { collider = hit.collider, rigidbody = other, contacts = new[] { contact } });
            }
            touching = now;
        }

        static void Send(GameObject g, Collision collision)
        {
            foreach (MonoBehaviour b in g.GetComponents<MonoBehaviour>()) b.Call("OnCollisionEnter", collision);
        }
    }
}
