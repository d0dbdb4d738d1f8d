using UnityEngine;

using sylefen;

/// <summary>
/// The first scene: it connects to the game server and signs in. The SNS login panel offers the
/// login types; the terms are agreed once before the first login (kept in PlayerPrefs); a ZH
/// account logs in with its id and password, an SNS account with the SNS's id, and an SNS account
/// that the server doesn't know yet signs up with a nickname first. A login that succeeds loads the
/// lobby, and the next start logs in again with the same account by itself.
/// </summary>
public class Scene_Login : Scene_Base
{
	private static Scene_Login _instance;
	public static Scene_Login Get()
	{
		return _instance;
	}

	private const string PREF_TERMS_AGREE = "TermsAgree";
	private const string PREF_USE_AUTOLOGIN = "USE_AUTOLOGIN";
	private const string PREF_LAST_ACCOUNT_TYPE = "LAST_ACCOUNT_TYPE";
	private const string PREF_GUEST_USER_ID = "GUEST_USER_ID";
	private const string PREF_ZH_ID = "ZH_ID";
	private const string PREF_ZH_PASSWORD = "ZH_PASSWORD";

	/// <summary>
	/// The client's version, sent in every login.
	/// </summary>
	public const int CLIENT_VERSION = 1;

	/// <summary>
	/// LoginResult status for an SNS account that has no game account yet: it signs up first.
	/// </summary>
	public const int LOGIN_STATUS_NO_ACCOUNT = 2;

	[SerializeField] private Panel_SNSLogin _snsLoginPanel;
	[SerializeField] private Panel_Terms _termsPanel;
	[SerializeField] private Panel_ZHLogin _zhLoginPanel;
	[SerializeField] private Panel_SNSSignUp _snsSignUpPanel;

	/// <summary>
	/// Loaded when a nation offers more than one language and none was chosen yet.
	/// </summary>
	private Panel_LanguageSelect _languageSelectPanel;

	/// <summary>
	/// Set by Panel_SNSSignUp for TrySignUp; nameChecked says the nickname passed the server's check
	/// and has not been edited since.
	/// </summary>
	public bool nameChecked;
	public string nicknameToSNSSignUp;
	public string emailToSNSSignUp;

	/// <summary>
	/// The login that waits for the terms to be agreed.
	/// </summary>
	private System.Action _onTermsAgree;

	/// <summary>
	/// The id and password of the login under way: kept once it succeeds, and used again by a sign-up.
	/// </summary>
	private string _loginID;
	private string _loginPassword;
	private bool _afterSignUp;
	private bool _loginAfterSignUp;

	public override void Awake()
	{
		_instance = this;
		// The managers are made on their first use; the connection is made before the scene reports
		// itself to the server.
		GameManager.Get();
		Singleton<PopupManager>.Get();
		// A channel change ends here, with the new connection.
		if (!ClientManager.Get().connected && Utility.IsNetworkReachable() && ClientManager.Get().Connect())
			ChangeChannelManager.Get().isChangeChannel = false;

		base.Awake();

		Utility.SetActive(_termsPanel, false);
		Utility.SetActive(_zhLoginPanel, false);
		Utility.SetActive(_snsSignUpPanel, false);
	}

	public override void Start()
	{
		base.Start();

		Global.GlobalManager global = Global.GlobalManager.Get();
		if (!global.languageChosen && global.GetUsableLanguage(global.nation).Count > 1)
		{
			_languageSelectPanel = NGUITools.AddChild(gameObject, Resources.Load<GameObject>("Panel_LanguageSelect")).GetComponent<Panel_LanguageSelect>();
			_languageSelectPanel.Show();
		}

		if (!CheckNetworkReachability(false))
			return;
		if (!ClientManager.Get().connected)
		{
			Popup_OneBtn.Show(LocalizerUtility.Localized("CantConnectServer"), () => AwesomeSceneManager.Get().LoadLogin(true));
			return;
		}

		if (!AwesomeSceneManager.Get().stopAutoLogin && !ShouldShowTerms() && PlayerPrefs.GetInt(PREF_USE_AUTOLOGIN, 0) == 1)
		{
			GameManager.Get().accountType = PlayerPrefs.GetInt(PREF_LAST_ACCOUNT_TYPE, (int)GameManager.Launcher.Default);
			if (GameManager.Get().accountType == (int)GameManager.AccountType.LINE)
				OnLoginLine();
			else
				Login(true, false);
		}
	}

	public override void OnDestroy()
	{
		if (_instance == this)
			_instance = null;
		base.OnDestroy();
	}

	public override void OnBack()
	{
		if (OnBackBase())
			return;
		if (_snsSignUpPanel.OnBack())
			return;
		_zhLoginPanel.OnBack();
	}

	public bool ShouldShowTerms()
	{
		return PlayerPrefs.GetInt(PREF_TERMS_AGREE, 0) != 1;
	}

	public void ShowTerms(System.Action onAgree)
	{
		_onTermsAgree = onAgree;
		_termsPanel.Show();
	}

	/// <summary>
	/// After the terms are agreed: the login type that waited for them goes on.
	/// </summary>
	public void InitLoginType()
	{
		System.Action onAgree = _onTermsAgree;
		_onTermsAgree = null;
		ShowSNSLogin();
		if (onAgree != null)
			onAgree();
	}

	public void ShowSNSLogin()
	{
		Utility.SetActive(_zhLoginPanel, false);
		Utility.SetActive(_snsSignUpPanel, false);
		Utility.SetActive(_snsLoginPanel, true);
	}

	public void ShowZHLogin()
	{
		Utility.SetActive(_snsLoginPanel, false);
		Utility.SetActive(_zhLoginPanel, true);
		if (PlayerPrefs.HasKey(PREF_ZH_ID))
			_zhLoginPanel.SetSavedAccount(PlayerPrefs.GetString(PREF_ZH_ID), PlayerPrefs.GetString(PREF_ZH_PASSWORD));
	}

	/// <summary>
	/// ZH accounts are made on the account site, as they are managed there.
	/// </summary>
	public void ShowZHSignUp()
	{
		Application.OpenURL(LocalizerUtility.Localized("SignUpURL"));
	}

	private void ShowSNSSignUp()
	{
		Utility.SetActive(_snsSignUpPanel, true);
		_snsSignUpPanel.Initialize(this, GameManager.Get().accountType);
	}

	public void OnLoginLine()
	{
		GameManager.Get().accountType = (int)GameManager.AccountType.LINE;
		showLoadingAlert();
		LineManager.Get().Login(delegate(bool success) {
			hideLoadingAlert();
			if (success)
				Login(false, false);
		});
	}

	public void OnLoginGPGS(bool autoLogin)
	{
		GameManager.Get().accountType = (int)GameManager.AccountType.GOOGLE_PLAY;
		Login(autoLogin, false);
	}

	public void OnLoginGameCenter(bool autoLogin)
	{
		GameManager.Get().accountType = (int)GameManager.AccountType.GAME_CENTER;
		Login(autoLogin, false);
	}

	public void OnLoginGuest()
	{
		GameManager.Get().accountType = (int)GameManager.AccountType.GUEST;
		Login(false, false);
	}

	/// <summary>
	/// Sends Login for the account type in GameManager: a ZH account with the id and password typed
	/// in Panel_ZHLogin (with autoLogin, the saved ones), an SNS account with the SNS's id (a guest
	/// with the id kept on the device, else a new one). afterSignUp: the account was just made, so
	/// the server's "no account" is shown rather than asking to sign up again.
	/// </summary>
	public void Login(bool autoLogin, bool afterSignUp)
	{
		int accountType = GameManager.Get().accountType;
		string email = string.Empty;
		_loginPassword = string.Empty;
		if (accountType == (int)GameManager.Launcher.Default)
		{
			_loginID = autoLogin ? PlayerPrefs.GetString(PREF_ZH_ID) : _zhLoginPanel.Id;
			_loginPassword = autoLogin ? PlayerPrefs.GetString(PREF_ZH_PASSWORD) : _zhLoginPanel.Password;
		}
		else if (accountType == (int)GameManager.AccountType.GOOGLE_PLAY)
		{
			_loginID = email = GooglePlayManager.Get().email;
		}
		else if (accountType == (int)GameManager.AccountType.GAME_CENTER)
		{
			_loginID = email = GameCenterManager.Get().GetUserEmail();
		}
		else if (accountType == (int)GameManager.AccountType.LINE)
		{
			_loginID = LineManager.Get().GetUserID();
		}
		else
		{
			_loginID = PlayerPrefs.GetString(PREF_GUEST_USER_ID, string.Empty);
			if (Utility.IsNullOrEmpty(_loginID))
				_loginID = AndroidManager.GenerateDeviceUniqueIdentifier();
		}

		if (Utility.IsNullOrEmpty(_loginID))
		{
			if (!autoLogin)
				Popup_OneBtn.Show(LocalizerUtility.Localized("LoginFailed"));
			return;
		}

		_afterSignUp = afterSignUp;
		Login login = new Login();
		login.userID = _loginID;
		login.password = _loginPassword;
		login.clientVersion = CLIENT_VERSION;
		login.deviceID = AndroidManager.GenerateDeviceUniqueIdentifier();
		login.accountType = accountType;
		login.email = email;
		showLoadingAlert();
		ClientManager.SendPacket(Packet.Type.LOGIN, login);
	}

	public void TryNameCheck(string nickname)
	{
		NameCheck check = new NameCheck();
		check.name = nickname;
		showLoadingAlert();
		ClientManager.SendPacket(Packet.Type.NAME_CHECK, check);
	}

	/// <summary>
	/// Makes the game account of the SNS account that the server didn't know, with the nickname and
	/// email that the sign-up panel set; with loginAfter, it logs in once the account is made.
	/// </summary>
	public void TrySignUp(bool loginAfter)
	{
		_loginAfterSignUp = loginAfter;
		CreateAccount create = new CreateAccount();
		create.userID = _loginID;
		create.password = _loginPassword;
		create.name = nicknameToSNSSignUp;
		create.email = emailToSNSSignUp;
		showLoadingAlert();
		ClientManager.SendPacket(Packet.Type.CREATE_ACCOUNT, create);
	}

	public override void handleEvent(GameEvent e)
	{
		if (e.type == GameEventType.SOCKET_GOT_PACKET && !gatheringPackets)
		{
			Packet packet = e.args[0] as Packet;
			if (packet.type == Packet.Type.LOGIN_RESULT)
			{
				HandleLoginResult(Utility.GetExtensible<LoginResult>(packet));
				return;
			}
			if (packet.type == Packet.Type.NAME_CHECK_RESULT)
			{
				NameCheckResult result = Utility.GetExtensible<NameCheckResult>(packet);
				hideLoadingAlert();
				nameChecked = LMPacketResult.isSuccess(result.status);
				Popup_OneBtn.Show(nameChecked ? LocalizerUtility.Localized("NicknameAvailable") : result.message);
				return;
			}
			if (packet.type == Packet.Type.CREATE_ACCOUNT_RESULT)
			{
				CreateAccountResult result = Utility.GetExtensible<CreateAccountResult>(packet);
				hideLoadingAlert();
				if (!LMPacketResult.isSuccess(result.status))
				{
					Popup_OneBtn.Show(result.message);
					return;
				}
				Utility.SetActive(_snsSignUpPanel, false);
				if (GameManager.Get().accountType == (int)GameManager.AccountType.GUEST)
				{
					PlayerPrefs.SetString(PREF_GUEST_USER_ID, _loginID);
					PlayerPrefs.Save();
				}
				if (_loginAfterSignUp)
					Login(false, true);
				return;
			}
		}
		base.handleEvent(e);
	}

	/// <summary>
	/// Status 0 keeps the result and the player, saves the account for the next start and loads the
	/// lobby; an SNS account without a game account signs up; any other status shows its message.
	/// </summary>
	private void HandleLoginResult(LoginResult result)
	{
		hideLoadingAlert();
		if (LMPacketResult.isSuccess(result.status))
		{
			GameManager.Get().loginResult = result;
			GameManager.Get().myPlayer.tplayer = result.player;
			GameManager.Get().channel = result.channel;

			int accountType = GameManager.Get().accountType;
			if (accountType == (int)GameManager.Launcher.Default)
			{
				PlayerPrefs.SetString(PREF_ZH_ID, _loginID);
				PlayerPrefs.SetString(PREF_ZH_PASSWORD, _loginPassword);
			}
			PlayerPrefs.SetInt(PREF_LAST_ACCOUNT_TYPE, accountType);
			PlayerPrefs.SetInt(PREF_USE_AUTOLOGIN, 1);
			PlayerPrefs.Save();
			AwesomeSceneManager.Get().stopAutoLogin = false;

			AwesomeSceneManager.Get().LoadLobby();
		}
		else if (result.status == LOGIN_STATUS_NO_ACCOUNT && !_afterSignUp)
		{
			ShowSNSSignUp();
		}
		else
		{
			Popup_OneBtn.Show(result.message);
		}
	}
}
