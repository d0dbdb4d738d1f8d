/*
 * Popup with a title, an image loaded from a resource path and one button. Initialize fills in
 * localized defaults for an empty title or button text, and the button runs the callback and then
 * closes the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class Popup_Image_OneBtn : PopupBase
{
	[SerializeField]
	private Text _title;

	[SerializeField]
	private Image _image;

	[SerializeField]
	private Text _buttonText;

	private const string DEFAULT_BUTTON_TEXT = "OK";

	private System.Action _callback;
	private bool _buttonClicked;

	public static Popup_Image_OneBtn Show(string imagePath, Color titleColor, System.Action callback = null, string title = null, string buttonText = null)
	{
		var popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_Image_OneBtn>(PopupManager.Type.Popup_Image_OneBtn);
		if (popup != null)
			popup.Initialize(imagePath, titleColor, callback, title, buttonText);
		return popup;
	}

	public void Initialize(string imagePath, Color titleColor, System.Action callback = null, string title = null, string buttonText = null)
	{
		_image.sprite = Utility.LoadResource<Sprite>(imagePath);
		// A missing sprite hides the image.
		if (_image.sprite == null)
		{
			Utility.SetActive(_image, false);
		}

		_callback = callback;
		// Resetting here makes the callback fire at most once per Initialize. Close still runs on
		// every click.
		_buttonClicked = false;

		if (Utility.IsNullOrEmpty(title)) { title = LocalizerUtility.Localized(DEFAULT_TITLE); }
		_title.text = title;
		_title.color = titleColor;
		if (Utility.IsNullOrEmpty(buttonText)) { buttonText = LocalizerUtility.Localized(DEFAULT_BUTTON_TEXT); }
		_buttonText.text = buttonText;
	}

	public void SetCallback(System.Action callback)
	{
		// Replaces the callback after Show without touching _buttonClicked.
		_callback = callback;
	}

	// On Actions

	public void OnClickButton()
	{
		if (_buttonClicked == false && _callback != null)
		{
			_buttonClicked = true;
			_callback();
		}
		Close();
	}
}
