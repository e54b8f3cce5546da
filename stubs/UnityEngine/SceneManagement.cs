// Stand-in for the Unity engine's scene loading: scenes are not written, so LoadScene records and
// prints the scene asked for.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;

        public static void LoadScene(string sceneName)
        {
            loadedScene = sceneName;
            Debug.Log(":: SceneManager :: LoadScene :: " + sceneName + " ::");
        }
    }
}
