using UnityEngine;

namespace EscapeEngine
{
    /// <summary>
    /// An object of a level that gameplay actions work on.
    /// </summary>
    public class GameplayObject : MonoBehaviour
    {
        public bool IsActive
        {
            get { return gameObject.activeSelf; }
        }

        public void ExchangePosition(GameplayObject other)
        {
            Vector3 position = transform.position;
            transform.position = other.transform.position;
            other.transform.position = position;
        }
    }
}
