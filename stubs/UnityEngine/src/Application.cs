// Stands in for UnityEngine.Application and SleepTimeout: the loaded scene's name, the frame rate and sleep settings
// the scripts ask for, the network state the host sets, the pages opened (openedURLs), and Quit, which the host
// sees in isQuitting.
namespace UnityEngine
{
    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;

        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static bool isQuitting { get; private set; }

        public static string loadedLevelName
        {
            get { return SceneManagement.SceneManager.loadedName ?? ""; }
        }

        // The pages the scripts asked the device's browser to open, in order.
        public static readonly System.Collections.Generic.List<string> openedURLs = new System.Collections.Generic.List<string>();

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Debug.Log("Open URL: " + url);
        }

        public static void Quit()
        {
            isQuitting = true;
        }

        internal static void Reset()
        {
            isQuitting = false;
            openedURLs.Clear();
            internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }
}
