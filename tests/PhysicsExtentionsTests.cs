/*
 * Checks PhysicsExtentions.Raycast from inside the first of three spheres, built once by a class
 * fixture for all four tests: ignoring that sphere, layer masks, a miss, and the plain overload.
 */
using UnityEngine;
using Xunit;

namespace EscapeEngine.Tests
{
    /// <summary>
    /// Three spheres of radius 1 on the x axis at 0, 5 (layer 8) and 10.
    /// </summary>
    public class Spheres
    {
        public readonly Transform first = Sphere(0f, 0), second = Sphere(5f, 8), third = Sphere(10f, 0);

        private static Transform Sphere(float x, int layer)
        {
            GameObject sphere = new GameObject("Sphere " + x);
            sphere.AddComponent<SphereCollider>().radius = 1f;
            sphere.transform.position = new Vector3(x, 0f, 0f);
            sphere.layer = layer;
            return sphere.transform;
        }
    }

    public class PhysicsExtentionsTests : IClassFixture<Spheres>
    {
        private static readonly Vector3 right = new Vector3(1f, 0f, 0f);
        private readonly Spheres spheres;

        public PhysicsExtentionsTests(Spheres spheres)
        {
            this.spheres = spheres;
        }

        /// <summary>
        /// Origin zero lies inside first, which is passed as the object to ignore.
        /// </summary>
        private bool Cast(Vector3 direction, int layerMask, out RaycastHit hit)
        {
            return PhysicsExtentions.Raycast(spheres.first, Vector3.zero, direction, out hit, 100f, layerMask, Color.red);
        }

        [Fact]
        public void IgnoredObjectIsPassedOverForTheNearestOther()
        {
            RaycastHit hit;
            // RaycastAll alone would meet first at 1, where the ray leaves it; skipping it leaves
            // second's near face at 5 - 1 = 4.
            Assert.True(Cast(right, ~0, out hit));
            Assert.Same(spheres.second, hit.transform);
            Assert.Equal(4f, hit.distance);
        }

        [Fact]
        public void LayerOutsideTheMaskIsNotHit()
        {
            RaycastHit hit;
            // ~(1 << 8) clears only bit 8, so second is skipped and third is met at 10 - 1 = 9.
            Assert.True(Cast(right, ~(1 << 8), out hit));
            Assert.Same(spheres.third, hit.transform);
        }

        [Fact]
        public void NoHitReturnsFalseWithADefaultHit()
        {
            RaycastHit hit;
            // Going left, second and third lie behind the origin and give negative distances, so
            // only the ignored first is met.
            Assert.False(Cast(right * -1f, ~0, out hit));
            Assert.Null(hit.transform);
            Assert.Equal(0f, hit.distance);
        }

        [Fact]
        public void PlainOverloadAnswersHitAndNoHit()
        {
            Assert.True(PhysicsExtentions.Raycast(Vector3.zero, right, 100f, ~0));
            // From (0, 5, 0) the ray passes 5 from every centre, beyond radius 1.
            Assert.False(PhysicsExtentions.Raycast(new Vector3(0f, 5f, 0f), right, 100f, ~0));
        }
    }
}
