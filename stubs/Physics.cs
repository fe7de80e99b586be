// Stand-in for Unity's physics and camera: Rigidbody motion with gravity, axis-aligned BoxCollider
// contacts that send OnCollisionEnter / OnTriggerEnter, Physics.Raycast, and an orthographic
// camera's screen-to-world ray (1280x720 screen, orthographicSize 5: 72 pixels a world unit).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode
    {
        Impulse
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        /// <summary>Mass 1: an impulse adds straight to the velocity.</summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            velocity = velocity + force;
        }
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;

        internal void Bounds(out Vector3 min, out Vector3 max)
        {
            Vector3 scale = transform.lossyScale;
            Vector3 middle = transform.position + Vector3.Scale(scale, center);
            Vector3 s = Vector3.Scale(scale, size);
            Vector3 half = new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) / 2;
            min = middle - half;
            max = middle + half;
        }
    }

    public class Collision
    {
        public GameObject gameObject;
        public Collider collider;
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        /// <summary>
        /// Unity's Ray constructor normalises direction, but this one keeps it as given, so
        /// Raycast's enter distance is counted in lengths of that vector rather than in world
        /// units.
        /// </summary>
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Collider collider;

        public Transform transform { get { return collider.transform; } }
    }

    public static class Physics
    {
        static readonly Vector3 gravity = new Vector3(0, -9.81f, 0);

        static List<BoxCollider> Colliders(GameObject[] scene)
        {
            var found = new List<BoxCollider>();
            foreach (GameObject go in scene)
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                {
                    if (c is BoxCollider box) found.Add(box);
                }
            }
            return found;
        }

        /// <summary>Moves every Rigidbody, then sends the contacts that began this frame.</summary>
        internal static void Step(GameObject[] scene, HashSet<(Collider, Collider)> contacts)
        {
            foreach (GameObject go in scene)
            {
                Rigidbody body = go.GetComponent<Rigidbody>();
                if (body == null || !go.activeInHierarchy) continue;
                body.velocity = body.velocity + gravity * Time.deltaTime;
                go.transform.position = go.transform.position + body.velocity * Time.deltaTime;
            }
            List<BoxCollider> boxes = Colliders(scene);
            var began = new List<(Collider, Collider)>();
            for (int i = 0; i < boxes.Count; i++)
            {
                BoxCollider a = boxes[i];
                if (a.GetComponent<Rigidbody>() == null) continue;
                for (int j = 0; j < boxes.Count; j++)
                {
                    BoxCollider b = boxes[j];
                    if (b.gameObject == a.gameObject || (j < i && b.GetComponent<Rigidbody>() != null)) continue;
                    if (Touching(a, b))
                    {
                        if (contacts.Add((a, b))) began.Add((a, b));
                    }
                    else
                    {
                        contacts.Remove((a, b));
                    }
                }
            }
            foreach ((Collider a, Collider b) in began)
            {
                Tell(a, b);
                Tell(b, a);
            }
        }

        static bool Touching(BoxCollider a, BoxCollider b)
        {
            a.Bounds(out Vector3 amin, out Vector3 amax);
            b.Bounds(out Vector3 bmin, out Vector3 bmax);
            return amin.x <= bmax.x && bmin.x <= amax.x && amin.y <= bmax.y && bmin.y <= amax.y && amin.z <= bmax.z && bmin.z <= amax.z;
        }

        static void Tell(Collider self, Collider other)
        {
            bool trigger = self.isTrigger || other.isTrigger;
            object message = trigger ? other : new Collision { gameObject = other.gameObject, collider = other };
            foreach (Component c in self.gameObject.components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.destroyed) Host.Send(mb, trigger ? "OnTriggerEnter" : "OnCollisionEnter", new[] { message });
            }
        }

        /// <summary>The nearest active BoxCollider that the ray enters within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float best = maxDistance;
            bool found = false;
            foreach (BoxCollider box in Colliders(Host.objects.ToArray()))
            {
                box.Bounds(out Vector3 min, out Vector3 max);
                float enter = 0, exit = float.MaxValue;
                float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
                float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
                bool miss = false;
                for (int i = 0; i < 3 && !miss; i++)
                {
                    if (Math.Abs(d[i]) < 1e-9f)
                    {
                        miss = o[i] < lo[i] || o[i] > hi[i];
                        continue;
                    }
                    float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                    enter = Math.Max(enter, Math.Min(t1, t2));
                    exit = Math.Min(exit, Math.Max(t1, t2));
                    miss = enter > exit;
                }
                if (miss || enter <= 0 || enter > best) continue;
                best = enter;
                found = true;
                hitInfo = new RaycastHit { point = ray.origin + ray.direction * enter, collider = box };
            }
            return found;
        }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        /// <summary>The active camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Host.objects)
                {
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && go.tag == "MainCamera" && go.activeInHierarchy) return camera;
                }
                return null;
            }
        }

        /// <summary>Starts at the camera, moved by the pixel's offset from the screen centre, and points along +z.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            // The ray always points along world +z and ignores the camera's rotation, unlike
            // Unity, which aims it along the camera's forward. With size 5 there are 72 pixels a
            // unit, so pixel (712, 360) starts one unit right of the camera.
            float pixelsPerUnit = 720 / (2 * orthographicSize);
            Vector3 origin = transform.position + new Vector3((position.x - 640) / pixelsPerUnit, (position.y - 360) / pixelsPerUnit, 0);
            return new Ray(origin, new Vector3(0, 0, 1));
        }
    }
}
