// A stand-in for Unity's SceneManager: no scenes ship; loading one ends the current scene.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string loadedScene;

    public static void LoadScene(string sceneName)
    {
        loadedScene = sceneName;
        GameObject.scene.Clear();
        MonoBehaviour.routines.Clear();
    }
}
