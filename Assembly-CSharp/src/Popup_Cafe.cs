/*
 * Shows a notice popup with a message, a button that opens a notice or article through GLinkUnity,
 * and a close button that runs a caller-supplied callback. Show takes an instance from
 * PopupManager's pool and passes it to Initialize, which fills empty texts with localized
 * defaults. The _buttonClicked flag makes only the first press of either button do its work.
 * Because pooled instances are reused, Initialize resets that flag and the stored callback and
 * notice ID every time.
 */
using System.Text;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using ProtoBuf;

using sylefen;

/// <summary>
/// Popup type : POPUP_CAFE
/// </summary>
public class Popup_Cafe : PopupBase
{
	private const string DEFAULT_MESSAGE_TEXT	= "FailedConnectByInspection";
	private const string GO_TO_CAFE				= "GoOfficialCafe";
	private const string EXIT_GAME				= "GameExit";

	[SerializeField]
	private Text _message;

	[SerializeField]
	private Text _goToCafe;

	[SerializeField]
	private Text _closeTxt;

	private bool	_buttonClicked;
	private System.Action _closeCallback;
    private int      _noticeId = -1;

    /// <summary>
    /// Opens the cafe.
    /// </summary>
    public static Popup_Cafe Show(string message = null, string goToCafe = null, string closeTxt = null, System.Action closeCallback = null, int noticeId = -1)
	{
		// With pooling, this may return an instance used before, so every field that matters must
		// be set again in Initialize.
		Popup_Cafe popup	= Singleton<PopupManager>.Get().OpenFromPrefab<Popup_Cafe>(PopupManager.Type.Popup_Cafe, usePooling: true, useAutoReset: true);
		if( popup != null )
		{
			popup.Initialize( message, goToCafe, closeTxt, closeCallback, noticeId );
		}

		return popup;
	}

	#region Public
	/// <summary>
	/// Init the cafe.
	/// </summary>
    public void Initialize(string message = null, string goToCafe = null, string closeTxt = null, System.Action closeCallback = null, int noticeID = -1)
	{
		if( Utility.IsNullOrEmpty( message ) )
		{
			message = LocalizerUtility.Localized( DEFAULT_MESSAGE_TEXT );
		}
		// When the origin server has a name, it is appended in parentheses. For example, "Message"
		// on server "S1" becomes "Message (S1)".
		ServerManager.Server originServer = LoginManager.Get().GetOriginServer();
		if( originServer != null && !Utility.IsNullOrEmpty(originServer.name) )
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( message );
			sb.Append( " (" );
			sb.Append( originServer.name );
			sb.Append( ")" );
			message = sb.ToString();
		}

		if( Utility.IsNullOrEmpty( goToCafe ) )
		{
			goToCafe = LocalizerUtility.Localized( GO_TO_CAFE );
		}
		if( Utility.IsNullOrEmpty( closeTxt ) )
		{
			closeTxt = LocalizerUtility.Localized( EXIT_GAME );
		}

		_message.text	= Utility.ToUguiFormat( message );
		_goToCafe.text	= Utility.ToUguiFormat( goToCafe );
		_closeTxt.text	= Utility.ToUguiFormat( closeTxt );
        _noticeId       = noticeID;

        // Clearing the flag here re-arms both buttons for a reused instance.
        _buttonClicked	= false;
		_closeCallback	= closeCallback;
	}

	/// <summary>
	/// Called when [click social button].
	/// </summary>
	public void OnClickSocialButton()
	{
		// Once either button has been pressed, later presses skip the link call but still reach
		// Close below.
		if( !_buttonClicked )
		{
			_buttonClicked = true;
			int latestNotice = ServerManager.Get().noticeArticleId;
			// An explicit notice ID above zero wins. If there is none, a server-side article ID of
			// 0 opens the general notice, and any other value opens that article.
			if (_noticeId > 0)
			{
				GLinkUnity.executeArticle(_noticeId);
			}
			else if(latestNotice == 0)
			{
				GLinkUnity.executeNotice();
			}
			else
			{
				GLinkUnity.executeArticle (latestNotice);
			}
		}
		Close();
	}

    /// <summary>
    /// Called when [click close button].
    /// </summary>
    public void OnClickCloseButton()
	{
		// Unlike OnClickSocialButton, this handler never calls Close, so the popup stays open
		// unless the callback closes it. A null callback just sets the flag.
		if( !_buttonClicked )
		{
			_buttonClicked = true;
			if( _closeCallback != null )
			{
				_closeCallback();
			}
		}
	}
	#endregion
}
