/*
 * Collects a nickname for a social-login sign-up. Initialize binds the login scene, clears its
 * name-check flag and picks the email for the account type. OnCheckNickname validates the nickname
 * and hands it to the scene's duplicate check. OnSignup refuses to proceed until that check has
 * set the flag; it then copies the nickname and email onto the scene and calls TrySignUp.
 * NameChanged clears the flag on any edit, so a new check is needed.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_SNSSignUp : PopupPanel
{
	[SerializeField]
	private InputField _nicknameField;

	private Scene_Login _scene;
	private string _email;

	/// <summary>
	/// Google Play and Game Center accounts take their service's email; a LINE account has none, as a
	/// guest; any other value leaves _email unchanged.
	/// </summary>
	public void Initialize(Scene_Login scene, int accountType)
	{
		this._scene = scene;

		// Reset here so a name checked before this panel opened cannot satisfy OnSignup.
		_scene.nameChecked = false;
		if (accountType == (int)GameManager.AccountType.GOOGLE_PLAY)
			_email = GooglePlayManager.Get().email;
		else if (accountType == (int)GameManager.AccountType.GAME_CENTER)
			_email = GameCenterManager.Get().GetUserEmail();
		else if (accountType == (int)GameManager.AccountType.LINE || accountType == (int)GameManager.AccountType.GUEST)
			_email = string.Empty;
	}

	public void OnSignup()
	{
		if (_scene == null)
		{
			Utility.Log("Scene_Login is null");
			return;
		}

		string nickname = _nicknameField.text.Trim();
		string email = _email.Trim();

		if (Utility.IsNullOrEmpty(nickname))
		{
			Popup_OneBtn.Show(LocalizerUtility.Localized("EmptyFields"));
			return ;
		}

		if (!Scene_Login.Get().nameChecked)
		{
			Popup_OneBtn.Show(LocalizerUtility.Localized("PleaseCheckDuplication"));
			return;
		}

		SignUp(nickname, email);
	}

	/////////////////////// Common /////////////////////

	private void SignUp(string nickname, string email)
	{
		_scene.nicknameToSNSSignUp = nickname;
		_scene.emailToSNSSignUp = email;
		_scene.TrySignUp(true);
	}

	public void OnCheckNickname()
	{
		if (_scene == null)
		{
			Utility.Log("Scene_Login is null");
			return;
		}
		
		string nickname = _nicknameField.text.Trim();
		
		if (Utility.IsNullOrEmpty(nickname))
		{
			Popup_OneBtn.Show(LocalizerUtility.Localized("EmptyFields"));
			return ;
		}

		// Utility.IsTooLongNickname sets the length limit; Korea gets a different message key from
		// other nations.
		if (Utility.IsTooLongNickname(nickname))
		{
			Popup_OneBtn.Show(Global.GlobalManager.Get().nation == Global.Nations.KOREA ? LocalizerUtility.Localized("Nickname_TooLong") : LocalizerUtility.Localized("Nickname_TooLong_Global"));
			return;
		}
		
		_scene.TryNameCheck(nickname);
	}

	public void NameChanged()
	{
		_scene.nameChecked = false;
	}

	public void OnCancel()
	{
		Utility.SetActive(this, false);
	}

	/// <summary>
	/// When the panel is not open, returns false and leaves the back press unhandled; otherwise
	/// closes the panel and reports the press as consumed.
	/// </summary>
	public override bool OnBack ()
	{
		if (isOpen == false)
			return false;

		OnCancel ();
		return true;
	}
}
