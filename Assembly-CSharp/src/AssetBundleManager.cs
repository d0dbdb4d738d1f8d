using System.Collections.Generic;

/// <summary>
/// Keeps track of the asset bundles and bundle assets that are loaded, and of the patch version that
/// they come from.
/// </summary>
public class AssetBundleManager
{
    private static AssetBundleManager _singleton = new AssetBundleManager();
    public static AssetBundleManager get()
    {
        return _singleton;
    }

    public int patchVersion;
    public int serverPatchVersion;

    /// <summary>
    /// True while bundles of a new patch are being downloaded.
    /// </summary>
    public bool isLoading;

    public readonly HashSet<string> loadedBundles = new HashSet<string>();
    public readonly HashSet<string> mapBundles = new HashSet<string>();
    public readonly HashSet<string> loadedAssets = new HashSet<string>();

    public bool IsPatchVersionEqualsToServer()
    {
        return patchVersion == serverPatchVersion;
    }

    /// <summary>
    /// Stops a download under way; with clear, what it loaded is dropped too.
    /// </summary>
    public void ResetLoad(bool clear)
    {
        isLoading = false;
        if (clear)
        {
            loadedBundles.Clear();
            loadedAssets.Clear();
        }
    }

    /// <summary>
    /// Unloads the named bundles; map bundles only with unloadMap. With unloadAllLoadedObjects the
    /// assets taken from them go too.
    /// </summary>
    public void UnloadAll(List<string> bundles, bool unloadAllLoadedObjects, bool unloadMap)
    {
        foreach (string bundle in bundles)
        {
            if (mapBundles.Contains(bundle) && !unloadMap)
                continue;
            loadedBundles.Remove(bundle);
        }
        if (unloadAllLoadedObjects)
            loadedAssets.Clear();
    }

    public void UnloadAssets(List<string> names)
    {
        foreach (string name in names)
        {
            loadedAssets.Remove(name);
        }
    }
}
