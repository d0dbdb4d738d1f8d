/*
 * Show opens a Popup_TwoBtn through PopupManager, and Initialize fills its labels and stores both
 * callbacks. Popup_TwoBtn_Line reuses the protected Initialize under its own popup type.
 */
using UnityEngine;

/// <summary>
/// A message with two buttons; a press closes the popup, then calls that button's callback.
/// </summary>
public class Popup_TwoBtn : PopupBase
{
    [SerializeField] private UILabel _title;
    [SerializeField] private UILabel _message;
    [SerializeField] private UILabel _button1Text;
    [SerializeField] private UILabel _button2Text;

    private System.Action _callback1;
    private System.Action _callback2;

    public static Popup_TwoBtn Show(string message, System.Action callback1, System.Action callback2 = null, string title = null, string button1Text = null, string button2Text = null)
    {
        Popup_TwoBtn popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_TwoBtn>(PopupManager.Type.Popup_TwoBtn);
        popup.Initialize(message, callback1, callback2, title, button1Text, button2Text);
        return popup;
    }

    protected void Initialize(string message, System.Action callback1, System.Action callback2, string title, string button1Text, string button2Text)
    {
        _message.text = message;
        // Null texts fall back to the localized DEFAULT_TITLE, Yes and No.
        _title.text = title ?? LocalizerUtility.Localized(DEFAULT_TITLE);
        _button1Text.text = button1Text ?? LocalizerUtility.Localized("Yes");
        _button2Text.text = button2Text ?? LocalizerUtility.Localized("No");
        _callback1 = callback1;
        // Either callback may be null; that button then only closes the popup.
        _callback2 = callback2;
    }

    public string message
    {
        get { return _message.text; }
    }

    public void OnClickButton1()
    {
        // Close runs first, which takes the popup out of PopupManager's list before the callback
        // runs, so a popup the callback opens sits in front.
        Close();
        if (_callback1 != null)
            _callback1();
    }

    public void OnClickButton2()
    {
        // Button 2 follows the same order as button 1: close first, then the callback.
        Close();
        if (_callback2 != null)
            _callback2();
    }
}
