// A plain stand-in for the Unity engine: colliders as axis-aligned boxes (centre = world position, size = local scale),
// the character controller's stepped moves and rays.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool isTrigger;

        internal const float Slack = 1e-4f;

        internal Vector3 min { get { return transform.position - Half(); } }
        internal Vector3 max { get { return transform.position + Half(); } }

        private Vector3 Half()
        {
            Vector3 s = transform.localScale;
            return new Vector3(System.Math.Abs(s.x), System.Math.Abs(s.y), System.Math.Abs(s.z)) * 0.5f;
        }

        // Whether the boxes overlap on the axis, touching faces not counted.
        internal static bool Overlap(Vector3 aMin, Vector3 aMax, Vector3 bMin, Vector3 bMax, int axis)
        {
            return aMax[axis] > bMin[axis] + Slack && aMin[axis] < bMax[axis] - Slack;
        }

        internal bool Overlaps(Collider other)
        {
            for (int axis = 0; axis < 3; axis++)
            {
                if (!Overlap(min, max, other.min, other.max, axis)) return false;
            }
            return true;
        }

        // The distance along the ray at which it enters the box, or -1.
        internal float Enter(Ray ray)
        {
            float near = 0;
            float far = float.MaxValue;
            Vector3 lo = min;
            Vector3 hi = max;
            for (int axis = 0; axis < 3; axis++)
            {
                float o = ray.origin[axis];
                float d = ray.direction[axis];
                if (d == 0)
                {
                    if (o < lo[axis] || o > hi[axis]) return -1;
                    continue;
                }
                float t1 = (lo[axis] - o) / d;
                float t2 = (hi[axis] - o) / d;
                near = System.Math.Max(near, System.Math.Min(t1, t2));
                far = System.Math.Min(far, System.Math.Max(t1, t2));
            }
            return near <= far ? near : -1;
        }
    }

    public class CharacterController : Collider
    {
        // True when the last Move was stopped going down.
        public bool isGrounded { get; private set; }

        // Moves one axis at a time, stopping at the face of any solid collider it would enter.
        public void Move(Vector3 motion)
        {
            isGrounded = false;
            Vector3 p = transform.position;
            for (int axis = 0; axis < 3; axis++)
            {
                float d = motion[axis];
                if (d == 0) continue;
                Vector3 lo = min;
                Vector3 hi = max;
                foreach (Collider c in Engine.Colliders())
                {
                    if (c == this || c.isTrigger || !Side(lo, hi, c, axis)) continue;
                    if (d > 0 && c.min[axis] >= hi[axis] - Slack && c.min[axis] < hi[axis] + d) d = c.min[axis] - hi[axis];
                    if (d < 0 && c.max[axis] <= lo[axis] + Slack && c.max[axis] > lo[axis] + d)
                    {
                        d = c.max[axis] - lo[axis];
                        if (axis == 1) isGrounded = true;
                    }
                }
                p[axis] += d;
                transform.position = p;
            }
        }

        private static bool Side(Vector3 lo, Vector3 hi, Collider c, int axis)
        {
            for (int other = 0; other < 3; other++)
            {
                if (other != axis && !Overlap(lo, hi, c.min, c.max, other)) return false;
            }
            return true;
        }
    }

    public static class Physics
    {
        // The nearest active collider, trigger or solid, that the ray enters within the distance.
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
        {
            hit = new RaycastHit();
            float best = distance;
            foreach (Collider c in Engine.Colliders())
            {
                float t = c.Enter(ray);
                if (t >= 0 && (t < best || hit.collider == null && t <= best))
                {
                    best = t;
                    hit.collider = c;
                }
            }
            return hit.collider != null;
        }
    }
}
