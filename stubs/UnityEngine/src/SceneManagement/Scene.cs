// Stands in for UnityEngine.SceneManagement.Scene: one load of a scene, told apart from other loads by its handle.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal int handle;

        public string name { get; internal set; }

        public override bool Equals(object other)
        {
            return other is Scene s && s.handle == handle;
        }

        public override int GetHashCode()
        {
            return handle;
        }

        public static bool operator ==(Scene a, Scene b)
        {
            return a.handle == b.handle;
        }

        public static bool operator !=(Scene a, Scene b)
        {
            return a.handle != b.handle;
        }
    }
}
