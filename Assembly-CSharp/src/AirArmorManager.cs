using System.Diagnostics;

/// <summary>
/// The client's cheat guard: Detect looks for a tool attached to the game; once one was found, every
/// scene shows the warning again, and its button quits the game.
/// </summary>
public class AirArmorManager : Singleton<AirArmorManager>
{
    /// <summary>
    /// detectType: a debugger attached to the game.
    /// </summary>
    public const int DETECT_DEBUGGER = 1;

    public bool isDetected;
    public int detectType;

    public void Detect()
    {
        if (Debugger.IsAttached)
        {
            OnAirArmorCallback(DETECT_DEBUGGER);
        }
    }

    public void OnAirArmorCallback(int detectType)
    {
        isDetected = true;
        this.detectType = detectType;
        Popup_OneBtn.Show(LocalizerUtility.Localized("AirArmorDetected"), () =>
        {
            UnityEngine.Application.Quit();
        });
    }
}
