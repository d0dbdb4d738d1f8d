// Stands in for UnityEngine.SceneManagement.SceneManager: scene files are not written; loading the scene called
// `name` (at the start of the next frame, as the engine loads it) destroys the loaded scene's objects and makes a
// root object named `name` that carries the component whose class is called `name`.
namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        static string pending;

        internal static string loadedName;

        public static void LoadScene(string sceneName)
        {
            pending = sceneName;
        }

        internal static void LoadPending()
        {
            if (pending == null)
                return;
            string name = pending;
            pending = null;
            System.Type type = TypeFinder.Find(name);
            if (type == null)
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded: no class of that name.");
                return;
            }
            Engine.DestroyScene();
            loadedName = name;
            new GameObject(name).AddComponent(type);
        }
    }
}
