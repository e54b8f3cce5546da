/*
 * Wraps Unity raycasts so that each cast also draws debug lines in the scene view.
 */
using UnityEngine;

public static class PhysicsExtentions
{
    /// <summary>
    /// Collects every hit along the ray with RaycastAll and keeps the closest one whose transform
    /// is not ignoreObjTransform. The other hits are discarded.
    /// </summary>
    public static bool Raycast(Transform ignoreObjTransform, Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask, Color color) {
        Debug.DrawLine(origin, origin + direction * distance, color, 1f);
        // A green segment one tenth of the ray's length marks the cast direction and lasts two
        // seconds.
        Debug.DrawLine(origin, origin + direction * distance / 10f, Color.green, 2f);

        // Infinity is the sentinel for no accepted hit. For example, hits at 3 and 5 with the 3
        // one ignored leave a distance of 5.
        float closestDistance = float.PositiveInfinity;
        RaycastHit[] hits = Physics.RaycastAll(origin, direction, distance, layerMask);
        hitInfo = default(RaycastHit);

        foreach (RaycastHit hit in hits) {
            // Only an exact transform match is skipped. Every other hit competes on distance.
            if (hit.transform != ignoreObjTransform && hit.distance < closestDistance) {
                closestDistance = hit.distance;
                hitInfo = hit;
            }
        }

        // If every hit was ignored or none occurred, the sentinel stays infinite, the method
        // returns false, and hitInfo keeps its default value.
        bool hasHit = !float.IsPositiveInfinity(closestDistance);
        if (hasHit) {
            Debug.DrawLine(origin, origin + direction * hitInfo.distance, Color.blue, 1f);
        }
        return hasHit;
    }

    /// <summary>
    /// Plain single raycast that draws a red line for half a second and returns only whether
    /// something was hit.
    /// </summary>
    public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) {
        Debug.DrawLine(origin, origin + direction * distance, Color.red, 0.5f);
        return Physics.Raycast(origin, direction, distance, layerMask);
    }
}
