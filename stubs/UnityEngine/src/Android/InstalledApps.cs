// Stands in for the phone's package manager, which the game reaches through the engine's Android bridge: the apps
// installed on the device, by package name. The host or a test installs and removes them; none is installed at first.
using System.Collections.Generic;

namespace UnityEngine.Android
{
    public static class InstalledApps
    {
        static readonly HashSet<string> packages = new HashSet<string>();

        public static void Install(string packageName)
        {
            packages.Add(packageName);
        }

        public static void Remove(string packageName)
        {
            packages.Remove(packageName);
        }

        public static bool Contains(string packageName)
        {
            return packageName != null && packages.Contains(packageName);
        }
    }
}
