/*
 * Show opens a Popup_OneBtn through PopupManager. Initialize then fills the title, message and
 * button labels and stores the callback that OnClickButton runs.
 */
using UnityEngine;

/// <summary>
/// A message with one button; the press closes the popup, then calls the callback.
/// </summary>
public class Popup_OneBtn : PopupBase
{
    [SerializeField] private UILabel _title;
    [SerializeField] private UILabel _message;
    [SerializeField] private UILabel _buttonText;

    private System.Action _callback;

    public static Popup_OneBtn Show(string message, System.Action callback = null, string title = null, string buttonText = null)
    {
        Popup_OneBtn popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_OneBtn>(PopupManager.Type.Popup_OneBtn);
        popup.Initialize(message, callback, title, buttonText);
        return popup;
    }

    public void Initialize(string message, System.Action callback = null, string title = null, string buttonText = null)
    {
        _message.text = message;
        // A null title falls back to the localized DEFAULT_TITLE, and a null button text falls
        // back to the localized OK.
        _title.text = title ?? LocalizerUtility.Localized(DEFAULT_TITLE);
        _buttonText.text = buttonText ?? LocalizerUtility.Localized("OK");
        _callback = callback;
    }

    public string message
    {
        get { return _message.text; }
    }

    public void OnClickButton()
    {
        // Close runs first, so the popup is out of PopupManager's list before the callback runs.
        Close();
        if (_callback != null)
            _callback();
    }
}
