using System;
using UnityEngine;

/// <summary>
/// The device's side of the game: runtime permissions, installed apps, the device id and the ad
/// banner. Off a phone there is no permission to ask for.
/// </summary>
public class AndroidManager
{
    public enum AndroidPermission
    {
        READ_PHONE_STATE,
    }

    private const string DEVICE_ID_KEY = "DEVICE_UNIQUE_ID";

    /// <summary>
    /// True while the ad banner is hidden (the player owns the remove-ads item).
    /// </summary>
    public static bool bannerAdHidden;

    public static bool IsPermitted(AndroidPermission p)
    {
        return true;
    }

    public static bool ShouldShowExplanation(AndroidPermission p)
    {
        return false;
    }

    public static void RequestPermission(AndroidPermission p, Action onSuccess, Action onFailed)
    {
        onSuccess();
    }

    /// <summary>
    /// Whether the device's package manager has the app of that package name.
    /// </summary>
    public static bool isAppInstalled(string packageName)
    {
        return UnityEngine.Android.InstalledApps.Contains(packageName);
    }

    /// <summary>
    /// An id made once for this device and kept in PlayerPrefs.
    /// </summary>
    public static string GenerateDeviceUniqueIdentifier()
    {
        string id = PlayerPrefs.GetString(DEVICE_ID_KEY, string.Empty);
        if (Utility.IsNullOrEmpty(id))
        {
            id = Guid.NewGuid().ToString("N");
            PlayerPrefs.SetString(DEVICE_ID_KEY, id);
            PlayerPrefs.Save();
        }
        return id;
    }

    public static void ShowBannerAd(bool hide)
    {
        bannerAdHidden = hide;
    }

    /// <summary>
    /// True while the full-screen ad of a game's result shows.
    /// </summary>
    public static bool resultAdShown;

    public static void ShowResultAD(bool show)
    {
        resultAdShown = show;
    }
}
