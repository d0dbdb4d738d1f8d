using System.Collections.Generic;
using sylefen;

/// <summary>
/// Lets the player report one of the other players (of the game just played: RESULT_REPORT).
/// </summary>
public class Popup_Report : PopupBase
{
    public enum ReportType
    {
        RESULT_REPORT,
    }

    public static readonly List<long> alreadyReportPlayerIds = new List<long>();

    public ReportType type { get; private set; }
    public List<TPlayer> players { get; private set; }

    public static Popup_Report Show(ReportType type, List<TPlayer> players)
    {
        Popup_Report popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_Report>(PopupManager.Type.Popup_Report);
        popup.type = type;
        popup.players = players.FindAll(p => p.id != GameManager.Get().myPlayer.id);
        return popup;
    }
}
