using UnityEngine;

/// <summary>
/// Says that the game waits (for the server or the store) until PopupManager.CloseLoading; the
/// callback runs when it closes.
/// </summary>
public class Popup_Loading : PopupBase
{
    [SerializeField] private UILabel _message;

    private System.Action _callback;

    public static Popup_Loading Show(string message = null, System.Action callback = null)
    {
        Popup_Loading popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_Loading>(PopupManager.Type.Popup_Loading);
        popup._message.text = message ?? LocalizerUtility.Localized("Loading");
        popup._callback = callback;
        return popup;
    }

    public override void Close()
    {
        if (!isOpen)
            return;
        base.Close();
        if (_callback != null)
            _callback();
    }

    /// <summary>
    /// The back key can't close a loading popup.
    /// </summary>
    public override bool OnBack()
    {
        return isOpen;
    }
}
