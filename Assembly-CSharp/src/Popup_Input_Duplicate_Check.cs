using UnityEngine;

/// <summary>
/// Asks for a text (a new nickname, ...) and hands it to the callback when confirmed; an empty text
/// is refused.
/// </summary>
public class Popup_Input_Duplicate_Check : PopupBase
{
    public enum Type
    {
        NICKNAME,
    }

    [SerializeField] private UILabel _message;
    [SerializeField] private UIInput _input;

    private Type _type;
    private System.Action<string> _callback;

    public static Popup_Input_Duplicate_Check Show(string message, Type type, System.Action<string> callback)
    {
        Popup_Input_Duplicate_Check popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_Input_Duplicate_Check>(PopupManager.Type.Popup_Input_Duplicate_Check);
        popup._message.text = message;
        popup._type = type;
        popup._callback = callback;
        return popup;
    }

    public void OnClickConfirm()
    {
        string input = _input.value;
        if (Utility.IsNullOrEmpty(input) || Utility.IsNullOrEmpty(input.Trim()))
        {
            Singleton<PopupManager>.Get().ShowOneBtnAlert(LocalizerUtility.Localized("InputNickname"));
            return;
        }
        Close();
        _callback(input);
    }
}
