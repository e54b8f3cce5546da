// Stand-in for the Unity engine's physics: plain ray and sphere geometry, not a physics engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A sphere centred on its transform's position.
    /// </summary>
    public class SphereCollider : Component
    {
        internal static readonly List<SphereCollider> all = new List<SphereCollider>();

        public float radius = 0.5f;

        public SphereCollider()
        {
            all.Add(this);
        }
    }

    public struct RaycastHit
    {
        public Transform transform;
        public float distance;
    }

    public static class Physics
    {
        /// <summary>
        /// One hit for each collider of an active GameObject in layerMask that the ray meets within
        /// distance; a ray that starts inside a sphere meets it where it leaves.
        /// </summary>
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            Vector3 unit = direction.normalized;
            foreach (SphereCollider sphere in SphereCollider.all)
            {
                if (!sphere.gameObject.activeSelf || (layerMask & (1 << sphere.gameObject.layer)) == 0)
                {
                    continue;
                }
                Vector3 toCentre = sphere.transform.position - origin;
                float along = Vector3.Dot(toCentre, unit);
                float halfChordSquared = sphere.radius * sphere.radius - (Vector3.Dot(toCentre, toCentre) - along * along);
                if (halfChordSquared < 0f)
                {
                    continue;
                }
                float halfChord = (float)Math.Sqrt(halfChordSquared);
                float hitDistance = along - halfChord >= 0f ? along - halfChord : along + halfChord;
                if (hitDistance >= 0f && hitDistance <= distance)
                {
                    hits.Add(new RaycastHit { transform = sphere.transform, distance = hitDistance });
                }
            }
            return hits.ToArray();
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask)
        {
            return RaycastAll(origin, direction, distance, layerMask).Length > 0;
        }
    }
}
