/*
 * Show opens a Popup_ThreeBtn through PopupManager and fills its labels. It keeps the three
 * callbacks in one array, which OnClickButton indexes by button number.
 */
using UnityEngine;

/// <summary>
/// A message with three buttons; a press closes the popup, then calls that button's callback.
/// </summary>
public class Popup_ThreeBtn : PopupBase
{
    [SerializeField] private UILabel _title;
    [SerializeField] private UILabel _message;
    [SerializeField] private UILabel _button1Text;
    [SerializeField] private UILabel _button2Text;
    [SerializeField] private UILabel _button3Text;

    private System.Action[] _callbacks;

    public static Popup_ThreeBtn Show(string message, System.Action callback1, System.Action callback2, System.Action callback3, string title, string button1Text, string button2Text, string button3Text)
    {
        Popup_ThreeBtn popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_ThreeBtn>(PopupManager.Type.Popup_ThreeBtn);
        popup._message.text = message;
        popup._title.text = title ?? LocalizerUtility.Localized(DEFAULT_TITLE);
        // Null button texts fall back to the localized Yes, No and Close.
        popup._button1Text.text = button1Text ?? LocalizerUtility.Localized("Yes");
        popup._button2Text.text = button2Text ?? LocalizerUtility.Localized("No");
        popup._button3Text.text = button3Text ?? LocalizerUtility.Localized("Close");
        // Button 1's callback is at index 0, so each callback sits at its button number minus one;
        // any of them may be null.
        popup._callbacks = new System.Action[] { callback1, callback2, callback3 };
        return popup;
    }

    /// <summary>
    /// button: 1, 2 or 3.
    /// </summary>
    public void OnClickButton(int button)
    {
        // Button 3 runs _callbacks[2]. A number outside 1 to 3 throws IndexOutOfRangeException
        // after Close has already run.
        Close();
        if (_callbacks[button - 1] != null)
            _callbacks[button - 1]();
    }
}
