using UnityEngine;

namespace EscapeEngine
{
    /// <summary>
    /// Plays the game's sounds by name.
    /// </summary>
    public class AudioManager
    {
        public void PlaySound(string name)
        {
            AudioSource.PlayClipAtPoint(Resources.Load<AudioClip>(name), Vector3.zero);
        }
    }
}
