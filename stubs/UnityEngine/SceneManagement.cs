// Stand-in for Unity's UnityEngine.SceneManagement. There are no scene files: loading a scene names it
// active, destroys each object not kept with DontDestroyOnLoad and raises sceneLoaded; the host then
// creates what the new scene holds.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        static Scene active;

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            active = new Scene { name = sceneName };
            foreach (GameObject gameObject in Engine.objects.ToArray())
                if (gameObject.transform.parent == null && !gameObject.kept)
                    Engine.Remove(gameObject);
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }
    }
}
