// Stands in for UnityEngine.SceneManagement.SceneManager: scene files are not written; loading the scene called
// `name` (at the start of the next frame, as the engine loads it) destroys the loaded scene's objects and makes a
// root object named `name` that carries the component whose class is called `name`. One scene is loaded at a time.
namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        static string pending;

        internal static string loadedName;
        static int handle;

        public static int sceneCount
        {
            get { return 1; }
        }

        public static Scene GetSceneAt(int index)
        {
            if (index != 0)
                throw new System.ArgumentException("Invalid scene index " + index);
            Scene scene = new Scene();
            scene.handle = handle;
            scene.name = loadedName;
            return scene;
        }

        public static void LoadScene(string sceneName)
        {
            pending = sceneName;
        }

        internal static void Reset()
        {
            pending = null;
            loadedName = null;
            handle++;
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
            handle++;
            new GameObject(name).AddComponent(type);
        }
    }
}
