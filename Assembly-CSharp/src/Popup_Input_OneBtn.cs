/*
 * Adds an input field to the one-button popup; the trimmed text goes to a string callback on
 * button press or submit.
 */
using UnityEngine;
using UnityEngine.UI;

public class Popup_Input_OneBtn : Popup_OneBtn
{
	[SerializeField]
    private InputField _inputField;

	private System.Action<string> _callBack;

	public static Popup_Input_OneBtn Show(string message, System.Action<string> callback = null, string title = null, string buttonText = null)
	{
		var popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_Input_OneBtn>(PopupManager.Type.Popup_Input_OneBtn, true);
		if (popup != null)
			popup.Initialize(message, callback, title, buttonText);
		return popup;
	}

	public void Initialize(string message, System.Action<string> callback = null, string title = null, string buttonText = null)
	{
		// The base gets a null callback, so only the text callback runs.
		base.Initialize(message, null, title, buttonText);

		_callBack = callback;
	}

	// On Actions
	public void OnInputField()
	{
		// Submitting the input field hands the text to _callBack, as the button does.
		OnClickButton();
	}

	/// <summary>
	/// The new keyword hides the base method, so a call through a Popup_OneBtn reference runs the
	/// base version.
	/// </summary>
	public new void OnClickButton()
	{
		if (_callBack != null)
			_callBack(_inputField.text.Trim());

		Close();
	}
}
