/// <summary>
/// The two-button popup in LINE's look, for the LINE account and timeline questions.
/// </summary>
public class Popup_TwoBtn_Line : Popup_TwoBtn
{
    public static new Popup_TwoBtn_Line Show(string message, System.Action callback1, System.Action callback2 = null, string title = null, string button1Text = null, string button2Text = null)
    {
        Popup_TwoBtn_Line popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_TwoBtn_Line>(PopupManager.Type.Popup_TwoBtn_Line);
        popup.Initialize(message, callback1, callback2, title, button1Text, button2Text);
        return popup;
    }
}
