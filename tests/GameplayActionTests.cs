/*
 * Checks two gameplay actions on fresh objects: ExchangePosition swapping objects given as data or
 * set as fields and refusing an inactive first object, and DeactivateInverseCameraTouches clearing
 * UICamera's flag through both Invoke overloads.
 */
using UnityEngine;
using Xunit;

namespace EscapeEngine.Tests
{
    public class GameplayActionTests
    {
        /// <summary>
        /// Each call makes a new GameObject, so no test sees another's positions.
        /// </summary>
        private static GameplayObject Place(float x)
        {
            GameplayObject placed = new GameObject("Object " + x).AddComponent<GameplayObject>();
            placed.transform.position = new Vector3(x, 0f, 0f);
            return placed;
        }

        [Fact]
        public void ExchangePositionSwapsTheObjectsGivenAsData()
        {
            GameplayObject a = Place(1f), b = Place(2f);
            Assert.True(new ExchangePosition().Invoke(new object[] { a, b }));
            Assert.Equal(2f, a.transform.position.x);
            Assert.Equal(1f, b.transform.position.x);
        }

        [Fact]
        public void ExchangePositionFieldsWinOverData()
        {
            GameplayObject a = Place(1f), b = Place(2f), c = Place(3f), d = Place(4f);
            ExchangePosition action = new ExchangePosition { ActionObject1 = c, ActionObject2 = d };
            Assert.True(action.Invoke(new object[] { a, b }));
            Assert.Equal(new[] { 1f, 2f, 4f, 3f }, new[] { a.transform.position.x, b.transform.position.x, c.transform.position.x, d.transform.position.x });
        }

        [Fact]
        public void ExchangePositionRefusesAnInactiveFirstObjectOnly()
        {
            GameplayObject a = Place(1f), b = Place(2f);
            a.gameObject.SetActive(false);
            Assert.False(new ExchangePosition().Invoke(new object[] { a, b }));
            Assert.Equal(1f, a.transform.position.x);
            // With the inactive object second, the swap is still expected to run and move a to 2.
            Assert.True(new ExchangePosition().Invoke(new object[] { b, a }));
            Assert.Equal(2f, a.transform.position.x);
        }

        [Fact]
        public void DeactivateInverseCameraTouchesClearsTheFlag()
        {
            // The flag is static and nothing here resets it between tests, so each check sets it
            // first.
            UICamera.IsInverseTouchActive = true;
            Assert.True(new DeactivateInverseCameraTouches().Invoke());
            Assert.False(UICamera.IsInverseTouchActive);
            UICamera.IsInverseTouchActive = true;
            // GameplayAction's Invoke(object[]) hands to Invoke() unless overridden, so this call
            // is expected to act the same.
            Assert.True(new DeactivateInverseCameraTouches().Invoke(new object[0]));
            Assert.False(UICamera.IsInverseTouchActive);
        }
    }
}
