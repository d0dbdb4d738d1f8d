/*
 * A single row in the language list. Init stores the language and its owning panel and shows the
 * language's display name. A click reports the language back to the panel, which then calls
 * UpdateLayout on every cell to switch the sprite and text colour between pressed and normal.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cell_Language : CachedRectTransform
{
	[SerializeField]
	private Image background;
	[SerializeField]
	private Text text;
	[SerializeField]
	private Sprite normalTexture;
	[SerializeField]
	private Sprite pressedTexture;

	private Panel_LanguageSelect _panel;
	private Global.Language _language;

	public Global.Language language {get{return _language;}}

	public void Init(Panel_LanguageSelect panel, Global.Language language)
	{
		this._language = language;
		this._panel = panel;
		text.text = Global.GlobalUtility.GetLanguageName(this._language);
		Utility.SetActive (this, true);
	}

	public void OnClick()
	{
		_panel.CellClicked (_language);
	}

	public void UpdateLayout(bool pressed)
	{
		background.sprite = pressed ? pressedTexture : normalTexture;
		text.color = pressed ? Color.yellow : Color.white;
	}
}
