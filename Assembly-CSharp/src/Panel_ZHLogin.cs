using UnityEngine;
using UnityEngine.UI;

public class Panel_ZHLogin : PopupPanel
{
	[SerializeField]
	private InputField _id;
	[SerializeField]
	private InputField _password;

	public string Id { get { return _id.text.Trim(); } }
	public string Password { get { return _password.text.Trim(); } }

	public void OnClickLogin()
	{
		GameManager.Get ().accountType = (int)GameManager.Launcher.Default; // 기본 계정 서버를 사용함.
		Scene_Login.Get ().Login (false, false);
	}
	
	public void OnClickSignUp()
	{
		Scene_Login.Get().ShowZHSignUp ();
	}
	
	public void OnClickManageAccount()
	{
#if UNITY_IOS
		Application.OpenURL(LocalizerUtility.Localized("ManagementURL_iOS"));
#else
		Application.OpenURL(LocalizerUtility.Localized("ManagementURL"));
#endif
	}
	
	public override bool OnBack ()
	{
		if (isOpen == false)
			return false;
		
		Scene_Login.Get().ShowSNSLogin();
		return true;
	}

	public void SetSavedAccount(string id, string password)
	{
		_id.text = id;
		_password.text = password;
	}
}
