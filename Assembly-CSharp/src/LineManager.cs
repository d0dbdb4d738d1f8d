/*
 * Wraps the LGCoreLite SDK for LINE sign-in and the social features built on it, through one
 * static instance that the SDK callbacks reach as _singleton. Login first secures the Android
 * READ_PHONE_STATE permission, initialises the SDK if needed and starts a LINE login. The SDK
 * answers in OnLoginResultDelegate, which on success runs AfterLogin to check the token, store the
 * player's own profile and report to the login callback. After a plain login the friend lists
 * load, game friends page by page; during a guest-to-LINE switch the _waitforServer flag holds
 * that load back until HandlePacket sees the server accept the switch. Timeline posts are built as
 * JSON from the Timeline classes and sent with the stored access token, while invites, invite
 * responses and account packets go to the game server through ClientManager.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System;
using Global;
using LGCoreLite;
using UnityEngine.SceneManagement;
using sylefen;

/// <summary>
/// Single shared instance that handles LINE login, friend lists, invites, timeline posts and moving
/// a guest account to a LINE-linked one.
/// </summary>
public class LineManager
{
    /// <summary>
    /// Page size for game-friend requests; each new page moves _lineGameFriendOffset forward by
    /// this amount.
    /// </summary>
    private const int LINE_FRIEND_CHUNK_SIZE = 30;
    private const int MAX_LINE_FRIEND = 5000;

    #region resource key
    private const string LINE_APPID = "YOUR_LINE_APP_ID";
    private const string INVITE_MESSAGE_ID = "msg_template_share";
    /// <summary>
    /// Keys of the link parameters attached to invite messages; SendInviteMessage puts the sender's
    /// LINE id under both.
    /// </summary>
    private const string KEY_ZHID = "zhid";
    private const string KEY_LINEID = "lineid";
    private const string POST_TIMELINE_COMPLETE = "PostTimeLineComplete";
    private const int TIMELINE_ID_LEVELUP = 1;
    private const int TIMELINE_ID_EMBLEM = 2;
    private const int TIMELINE_ID_GALLERY = 3;
    private const string NEED_ACCOUNT_LINK_ALERT = "NeedAccountLink";
    private const string NEED_ACCOUNT_LINK_QUIT_ALERT = "NeedAccountLinkQuit";
    private const string CLOSE = "Close";
    private const string DO_LINK = "DoLink";
    private const string LINE_USERID_LINKING = "LineUserIDLinking";
    private const string YES = "Yes2";
    private const string NO = "No";
    private const string CONNECT_CURRENTID = "ConnectCurrentID";
    private const string ASK_CHANGE_LINKED_ID = "AskChangeLinkedID";
    private const string LINE_AUTHENTICATE_EXPIRED = "LineAuthenticateExpired";
    private const string WRONG_USERID_PASSWORD = "Wrong_UserID_Password";
    #endregion

    /// <summary>
    /// Written into every timeline post as channelId by TimelineJsonContent.
    /// </summary>
    public const int LINE_CHANNELING_ID = 0; //게임 콘솔 내 라인 연동 고유값


    /// <summary>
    /// SDK login error code that is turned into the wrong id or password alert; other codes are
    /// only logged.
    /// </summary>
    private const int ID_PW_FAIL_ERROR_CODE = 17;
    #region member variables
    /// <summary>
    /// Set only when the SDK init call reports SUCCESS. Login retries initialisation while it is
    /// false, and OnLineInvited needs it before answering an invite.
    /// </summary>
    private bool _init = false;
    #endregion

    /// <summary>
    /// 1-based offset of the next game-friend page; StartGetGameFriends resets it to 1.
    /// </summary>
    int _lineGameFriendOffset;
    /// <summary>
    /// Game friends keyed by LINE id. Dictionary.Add throws on a repeated key, so the dictionary is
    /// cleared before each full reload.
    /// </summary>
    Dictionary<string, LineProfile> _dictGameFriends = new Dictionary<string, LineProfile>();
    List<LineProfile> _lstNonGameFriends = new List<LineProfile>();
    /// <summary>
    /// Receives the outcome of the current login; each Login call replaces it, and the SDK result
    /// callbacks invoke it.
    /// </summary>
    Action<bool> _loginCallback;
    /// <summary>
    /// Set by ChangeGuestToLine and called at most once, then cleared, when the switch succeeds or
    /// fails.
    /// </summary>
    Action<bool> _guestToLineCallback;

    /// <summary>
    /// The player's own profile and access token, set after a valid login; until then it is null
    /// and GetUserID and profileImage return null.
    /// </summary>
    MyLineProfile myLineProfile;

    /// <summary>
    /// An invite recorded by OnLineInvited stays here until TryResponseLineInvite sends the
    /// response, so an invite that arrives before login can be answered later.
    /// </summary>
    bool _lineInvited = false;
    string _invitorId;

    bool _showAccountLink;

    /// <summary>
    /// Flags the account-link screen for showing, leaves a running game room if there is one, then
    /// loads the settings scene.
    /// </summary>
    Action NeedAccountLinkCallBack = () =>
    {
        Get().SetShowAccountLink(true);
        //접속 종료!
        if (GameManager.Get().currentScene is Scene_Game)
        {
            Scene_Game.Get().LeaveRoom();
        }
        // 라인 연동 안한 계정이 로비에 남아있으면 로그아웃 처리 하기 힘들기 때문에 설정화면으로 보내야함
        SceneManager.LoadScene("Scene_Setting");
    };

    Action QuitAccountLinkCallBack = () =>
      {
          UnityEngine.Application.Quit();
      };

    private int _timeoutInterval = 15;

    /// <summary>
    /// True while a guest-to-LINE switch is pending. AfterLogin then skips the friend load, and
    /// HandlePacket runs it once the server accepts the switch.
    /// </summary>
    private bool _waitforServer = false;

    /// <summary>
    /// Created eagerly when the type loads. The SDK delegate fields below reach the manager through
    /// this static field, because field initialisers cannot use this.
    /// </summary>
    private static LineManager _singleton = new LineManager();
    public static LineManager Get()
    {
        return _singleton;
    }

    public bool showAccountLink
    {
        get { return _showAccountLink; }
    }

    public void SetShowAccountLink(bool value)
    {
        _showAccountLink = value;
    }

    /// <summary>
    /// Builds a new list from the dictionary values on each access, so callers get a snapshot
    /// rather than the live collection.
    /// </summary>
    public List<LineProfile> lstGameFriends
    {
        get { return _dictGameFriends.Values.ToList(); }
    }

    /// <summary>
    /// Returns the live list, which StartGetNonGameFriends clears and refills.
    /// </summary>
    public List<LineProfile> lstNonGameFriends
    {
        get { return _lstNonGameFriends; }
    }

    /// <summary>
    /// Null before login and until the download of the player's own picture has finished.
    /// </summary>
    public UnityEngine.Texture2D profileImage
    {
        get
        {
            if (myLineProfile != null)
            {
                return myLineProfile.picture;
            }
            return null;
        }
    }

    /// <summary>
    /// Registers the static SDK result delegates before init, so later logins report through them.
    /// The return value is true after any successful init, including an earlier one; if the factory
    /// yields no instance, the previous _init value is returned unchanged.
    /// </summary>
    public bool Initailize()
    {
        // using disposes the API handle at the end of the block; every method here that calls the
        // SDK fetches and disposes its own handle this way.
        using (LGCoreLiteAPI instance = LGCoreLiteAPIFactory.createInstance())
        {
            if (instance != null)
            {
                // LGCoreLite 초기화
                LGCoreLiteAPI.OnLoginResult = OnLoginResultDelegate;
                LGCoreLiteAPI.OnRetryLogin = OnRetryLoginDelegate;

                // Constants.DEVELOPMENT_MODE picks debug logging and the development phase
                // together, or no logging and the production phase.
                LGCInitState result = instance.init(LINE_APPID, Constants.DEVELOPMENT_MODE ? LGCLogLevel.DEBUG : LGCLogLevel.NONE, Constants.DEVELOPMENT_MODE ? LGCPhase.Development : LGCPhase.Production, _timeoutInterval);
                if (result == LGCInitState.SUCCESS)
                {
                    Utility.Log("LGCoreLite Init Success");
                    _init = true;
                }
                else
                {
                    Utility.Log("LGCoreLite Init Failed " + result);
                }
            }
            return _init;
        }
    }

    /// <summary>
    /// LOGIN_OK passes the auth info to AfterLogin, which reports to the login callback later. Any
    /// other state closes the loading popup, shows the wrong-credentials alert for code 17 only,
    /// deletes the stored auth and auto-login prefs, and reports false.
    /// </summary>
    LGCoreLiteAPI.LoginResultDelegate OnLoginResultDelegate = (LGCLoginState loginState, UserAuth authInfo, Error error) =>
    {
        Utility.Log("LGCoreLite OnLoginResult Init : " + loginState);
        if (loginState == LGCLoginState.LOGIN_OK)
        {
            Utility.Log("authInfo User ID : " + authInfo.userProfile().getUserId());
            _singleton.AfterLogin(authInfo);
        }
        else
        {
            Singleton<PopupManager>.Get().CloseLoading();
            int code = (int)error.getCode();
            Utility.Log("(LoginResult) LGCoreLite Error[" + code + "]: " + error.getMessage());

            if (code == ID_PW_FAIL_ERROR_CODE)
            {
                Singleton<PopupManager>.Get().ShowOneBtnAlert(LocalizerUtility.Localized(WRONG_USERID_PASSWORD));
            }

            _singleton.DeleteAuth();
            _singleton.ChangePlayerPrefsInAuthExpired();
            _singleton._loginCallback(false);
        }
    };

    /// <summary>
    /// Only logs and forces a garbage collection.
    /// </summary>
    LGCoreLiteAPI.RetryLoginDelegate OnRetryLoginDelegate = () =>
    {
        Utility.Log("LGCoreLite OnRetry Callback");
        GC.Collect();
    };

    /// <summary>
    /// While READ_PHONE_STATE is missing, the method returns early after showing an explanation
    /// popup or requesting the permission. A grant calls Login again with the stored callback, so
    /// the flow restarts from the permission check.
    /// </summary>
    public void Login(System.Action<bool> callback)
    {
        Utility.Log("LGCoreLite Login.");
        _loginCallback = callback;
        if (!AndroidManager.IsPermitted(AndroidManager.AndroidPermission.READ_PHONE_STATE))
        {
            if (AndroidManager.ShouldShowExplanation(AndroidManager.AndroidPermission.READ_PHONE_STATE))
            {
                Popup_OneBtn.Show(LocalizerUtility.Localized("ReadPhoneStatePermission"), PermissionExplanationCallback, null);
            }
            else
            {
                AndroidManager.RequestPermission(AndroidManager.AndroidPermission.READ_PHONE_STATE, OnRequestPermissionSuccess, OnRequestPermissionFailed);
            }
            return;
        }

        // Initialises on demand, so Login also works when Initailize was not called beforehand.
        if (!_init)
        {
            Utility.Log("LGCoreLite Not Initialized. Login after initialize");
            Initailize();
        }

        ContinueLogin();
    }

    /// <summary>
    /// Runs from the explanation popup's button and requests the permission with the same success
    /// and failure handlers as Login.
    /// </summary>
    public void PermissionExplanationCallback()
    {
        AndroidManager.RequestPermission(AndroidManager.AndroidPermission.READ_PHONE_STATE, OnRequestPermissionSuccess, OnRequestPermissionFailed);
    }

    /// <summary>
    /// Re-enters Login, which checks the permission again before it continues.
    /// </summary>
    public void OnRequestPermissionSuccess()
    {
        Login(_loginCallback);
    }

    /// <summary>
    /// On denial the pending callback is dropped without being called, and a guest-to-LINE switch
    /// is given up.
    /// </summary>
    public void OnRequestPermissionFailed()
    {
        Singleton<PopupManager>.Get().CloseLoading();
        _loginCallback = null;
        _waitforServer = false;
    }


    /// <summary>
    /// The result arrives through OnLoginResult, as for a LINE login.
    /// </summary>
    public void DoGuestLogin(string id)
    {
        using (LGCoreLiteAPI instance = LGCoreLiteAPIFactory.getInstance())
        {
            instance.login(LoginInfo.buildGuestLoginInfo(id));
        }
    }

    private void ContinueLogin()
    {
        using (LGCoreLiteAPI instance = LGCoreLiteAPIFactory.getInstance())
        {
            if (instance != null)
            {
                Utility.Log("LGCoreLiteAPI Start Login");
                instance.login(LoginInfo.buildLineLoginInfo());
            }
        }
    }

    /// <summary>
    /// The token check is asynchronous. Only a valid token with no error stores the own profile and
    /// reports true; an invalid token or an SDK error closes the loading popup and reports false,
    /// leaving the profile as it was.
    /// </summary>
    private void AfterLogin(UserAuth authInfo)
    {
        using (LGCoreLiteAPI apiInstance = LGCoreLiteAPIFactory.getInstance())
        {
            apiInstance.isAuthValid((isValid, error) =>
            {
                if (error == null)
                {
                    if (isValid)
                    {
                        UserProfile selfProfile = authInfo.getUserProfile();
                        myLineProfile = new MyLineProfile(selfProfile, authInfo.getAccessToken());
                        // The callback runs before the flag test, so during a guest-to-LINE switch
                        // CheckLineAccount sends its packet while _waitforServer is still true and
                        // the friend load is skipped.
                        _loginCallback(true);
                        if (!_waitforServer)
                        {
                            StartGetNonGameFriends();
                            StartGetGameFriends();
                        }
                        _waitforServer = false;
                    }
                    else
                    {
                        Singleton<PopupManager>.Get().CloseLoading();
                        Utility.Log("LGCoreLite Not Authenticate User");
                        _loginCallback(false);
                    }
                }
                else
                {
                    Singleton<PopupManager>.Get().CloseLoading();
                    Utility.Log("(ValidCheck) LGCoreLite Error[" + error.getCode() + "]: " + error.getMessage());
                    _loginCallback(false);
                }
            });
        }
    }

    public string GetUserID()
    {
        return myLineProfile != null ? myLineProfile.id : null;
    }

    /// <summary>
    /// Clearing first keeps a reload from duplicating entries. Only one request is made, and the
    /// SDK answer appends to the list later; a failed request leaves it empty.
    /// </summary>
    public void StartGetNonGameFriends()
    {
        _lstNonGameFriends.Clear();
        GetNonGameFriendsList();
    }

    /// <summary>
    /// The offset restarts at 1, and the first page is requested from a coroutine at the end of the
    /// frame.
    /// </summary>
    public void StartGetGameFriends()
    {
        Utility.Log("Get Game Friends Start!");
        _lineGameFriendOffset = 1;
        _dictGameFriends.Clear();
        CoroutineManager.Perform(GetGameFriendsList(), true);
    }

    /// <summary>
    /// Each page, including those scheduled from the previous page's SDK callback, is requested
    /// from a fresh coroutine after the end of the current frame.
    /// </summary>
    IEnumerator GetGameFriendsList()
    {
        yield return new UnityEngine.WaitForEndOfFrame();
        GetGameFriendsChunk();
        yield break;
    }

    void GetNonGameFriendsList()
    {
        using (LGCoreLiteAPI apiInstance = LGCoreLiteAPIFactory.getInstance())
        {
            apiInstance.getNonGameFriends((isSuccess, offset, limit, total, userProfileList, error) =>
            {
                if (isSuccess)
                {
                    for (int i = 0; i < userProfileList.Count; i++)
                    {
                        LineProfile profile = new LineProfile(userProfileList[i]);
                        _lstNonGameFriends.Add(profile);
                    }
                }
            });
        }
    }

    void GetGameFriendsChunk()
    {
        using (LGCoreLiteAPI apiInstance = LGCoreLiteAPIFactory.getInstance())
        {
            // A failed page ends paging, keeping the friends loaded so far.
            apiInstance.getGameFriends(_lineGameFriendOffset, LINE_FRIEND_CHUNK_SIZE, (isSuccess, offset, limit, total, userProfileList, error) =>
            {
                if (isSuccess)
                {
                    for (int i = 0; i < userProfileList.Count; i++)
                    {
                        LineProfile profile = new LineProfile(userProfileList[i]);
                        _dictGameFriends.Add(profile.id, profile);
                    }
                    // Another page follows while the next offset is within total, the number of
                    // game friends. Offsets run 1, 31 … 4981, 5011; at 5011 the check against
                    // MAX_LINE_FRIEND ends paging.
                    if (_lineGameFriendOffset + LINE_FRIEND_CHUNK_SIZE <= total)
                    {
                        // Request again
                        if (_lineGameFriendOffset > MAX_LINE_FRIEND)
                        {
                            apiInstance.Dispose();
                            return;
                        }
                        _lineGameFriendOffset += LINE_FRIEND_CHUNK_SIZE;
                        CoroutineManager.Perform(GetGameFriendsList(), true);
                    }
                }
            });
        }
    }

    /// <summary>
    /// Sends the invite template to each given id. The callback gets the SDK's success flag; if no
    /// SDK instance is returned, the callback is never called.
    /// </summary>
    public void SendInviteMessage(List<string> targetLineIds, Action<bool> callback)
    {
        using (LGCoreLiteAPI apiInstance = LGCoreLiteAPIFactory.getInstance())
        {
            if (apiInstance != null)
            {
                StringList idList = new StringList();
                for (int i = 0; i < targetLineIds.Count; i++)
                {
                    string targetID = targetLineIds[i];
                    idList.Add(targetID);
                    Utility.Log("Send invite message to : " + targetID);
                }

                Message msg = new Message();
                msg.setTemplateId(INVITE_MESSAGE_ID);
                StringStringMap linkParams = new StringStringMap();
                var myID = GetUserID();
                linkParams.Add(new KeyValuePair<string, string>(KEY_ZHID, myID));
                linkParams.Add(new KeyValuePair<string, string>(KEY_LINEID, GetUserID()));
                // The same parameter map serves both link targets.
                msg.setALinkUriParams(linkParams);
                msg.setILinkUriParams(linkParams);
                apiInstance.sendMessage(idList, msg, (isSuccess, error) =>
                {
                    if (callback != null)
                    {
                        callback(isSuccess);
                    }
                    if (!isSuccess)
                    {
                        Utility.Log("Error[" + error.getCode() + "]: " + error.getMessage());
                    }
                });
            }
        }
    }

    public void PostTimelineLevelUp()
    {
        var timeLine = new TimelineLevelUp();
        string json = UnityEngine.JsonUtility.ToJson(timeLine);
        // JsonUtility writes url as the integer TimelineJsonContent.URL_REPLACE; replacing those
        // digits with the raw JSON array in TimelineJsonContent.URL turns the field into an array
        // in the posted text.
        json = json.Replace(TimelineJsonContent.URL_REPLACE.ToString(), TimelineJsonContent.URL);
        Utility.Log(json);
        CoroutineManager.Perform(PostTimeLineInner(json), true);
    }

    /// <summary>
    /// Same serialise, replace and post steps as PostTimelineLevelUp, with the emblem's name as the
    /// feed object.
    /// </summary>
    public void PostTimeLineEmblem(int emblemIdx)
    {
        var timeLine = new TimelineEmblem(emblemIdx);
        string json = UnityEngine.JsonUtility.ToJson(timeLine);
        json = json.Replace(TimelineJsonContent.URL_REPLACE.ToString(), TimelineJsonContent.URL);
        Utility.Log(json);
        CoroutineManager.Perform(PostTimeLineInner(json), true);
    }

    /// <summary>
    /// Same steps as PostTimelineLevelUp, with the collection's name as the feed object.
    /// </summary>
    public void PostTimeLineGallery(int galleryIdx)
    {
        var timeLine = new TimelineGallery(galleryIdx);
        string json = UnityEngine.JsonUtility.ToJson(timeLine);
        json = json.Replace(TimelineJsonContent.URL_REPLACE.ToString(), TimelineJsonContent.URL);
        Utility.Log(json);
        CoroutineManager.Perform(PostTimeLineInner(json), true);
    }

    /// <summary>
    /// Requires myLineProfile, whose access token goes into the bearer header. Supplying a body
    /// makes WWW send a POST. An error is only logged, while success shows the completion popup and
    /// reports the share to the game server.
    /// </summary>
    private IEnumerator PostTimeLineInner(string json)
    {
        Dictionary<string, string> header = new Dictionary<string, string>();
        header.Add("Authorization", string.Format("Bearer {0}", myLineProfile.accessToken));
        header.Add("Content-Type", "application/json");
        var www = new UnityEngine.WWW("https://api.line.me/v1/events", Encoding.UTF8.GetBytes(json), header);
        yield return www;

        if (www.error != null)
        {
            Utility.Log(www.error);
        }
        else
        {
            OnPostTimelineComplete();
        }
        yield break;
    }

    void OnPostTimelineComplete()
    {
        Popup_OneBtn.Show(LocalizerUtility.Localized(POST_TIMELINE_COMPLETE));
        CustomLobbyEvent req = new CustomLobbyEvent();
        req.type = (int)CustomLobbyEvent.Type.LineShare;
        ClientManager.SendPacket(Packet.Type.CS_LOBBY_EVENT, req);
    }

    #region Relate other components
    /// <summary>
    /// Only game friends are checked, so non-game friends never match.
    /// </summary>
    public bool IsLineFriend(string lineID)
    {
        return GetFriendProfile(lineID) != null;
    }

    /// <summary>
    /// lineID must not be null, because Dictionary.TryGetValue throws on a null key.
    /// </summary>
    public LineProfile GetFriendProfile(string lineID)
    {
        LineProfile profile;
        if (_dictGameFriends.TryGetValue(lineID, out profile))
        {
            return profile;
        }
        return null;
    }

    /// <summary>
    /// Type 0 answers a guest-to-LINE switch. Type 1 with success carries the name tied to the LINE
    /// id, possibly empty. Any non-empty server message is shown afterwards in both cases.
    /// </summary>
    public void HandlePacket(Packet p)
    {
        LineAccount account = Utility.GetExtensible<LineAccount>(p);

        // Hides the loading alert raised by SendGuestToLinePacket, whatever the packet type.
        Singleton<PopupManager>.Get().HideLoadingAlert();
        if (account.type == (int)LineAccount.Type.CHANGE_GUEST_TO_LINE_WITH_NAME)
        {
            if (account.isSuccess)
            {
                // On success the stored account type becomes the LINE type and the player data is
                // replaced by the server's. The friend load that AfterLogin skipped runs here.
                DeleteGuestID((int)LGCoreLite.LGCLAccountType.LINE);
                _waitforServer = false;
                GameManager.Get().myPlayer.tplayer = account.player;
                StartGetNonGameFriends();
                StartGetGameFriends();
            }
            if (_guestToLineCallback != null)
            {
                _guestToLineCallback(account.isSuccess);
                _guestToLineCallback = null;
            }
        }
        else if (account.type == (int)LineAccount.Type.DELETE_GUEST_AND_CONNECT_LINE)
        {
            Utility.Log("UserID : " + account.userName);

            if (account.isSuccess)
            {
                // An empty name means the LINE id has no game name yet, so the player picks one
                // and CHANGE_GUEST_TO_LINE_WITH_NAME is sent with it directly.
                if (string.IsNullOrEmpty(account.userName))
                {
                    ChangeGuestToLineWithNewName(account.userName);
                }
                else
                {
                    // The first button still asks for a new nickname and then confirms the change
                    // from the linked name through CheckDeleteGuestAgain. The second button
                    // confirms with the current guest name before dropping the guest id and
                    // returning to login.
                    Popup_ThreeBtn.Show(string.Format(LocalizerUtility.Localized(LINE_USERID_LINKING), account.userName), () =>
                    {
                        ChangeGuestToLineWithNewName(account.userName);
                    },
                    () =>
                    {
                        CheckDeleteGuestAgain(GameManager.Get().myPlayer.tplayer.@public.name, account.userName, false);
                    }, null, null, LocalizerUtility.Localized(YES),
                    LocalizerUtility.Localized(CONNECT_CURRENTID), null
                    );
                }
            }
        }

        if (!string.IsNullOrEmpty(account.message))
        {
            Singleton<PopupManager>.Get().ShowOneBtnAlert(account.message);
        }

    }
    #endregion

    /// <summary>
    /// Records the inviter. The invite is answered at once only when the player is logged in and
    /// the SDK is initialised; otherwise it waits for a later TryResponseLineInvite call.
    /// </summary>
    public void OnLineInvited(string invitorId)
    {
        _lineInvited = true;
        _invitorId = invitorId;
        if (myLineProfile != null && _init)
        {
            TryResponseLineInvite();
        }
    }

    /// <summary>
    /// Requires myLineProfile. Both ids are encrypted with the session key for this packet type; if
    /// either fails, the invite stays pending for another try. The flag is cleared only after
    /// sending, so each invite is answered once.
    /// </summary>
    public void TryResponseLineInvite()
    {
        if (_lineInvited)
        {
            Utility.Log("Response Line Invite!");
            ResponseLineInvite req = new ResponseLineInvite();
            string myLineId, targetLineId;
            if (!ClientManager.Get().TryEncryptWithSessionKey(Packet.Type.CS_RESPONSE_LINE_INVITED, myLineProfile.id, out myLineId))
            {
                return;
            }
            if (!ClientManager.Get().TryEncryptWithSessionKey(Packet.Type.CS_RESPONSE_LINE_INVITED, _invitorId, out targetLineId))
            {
                return;
            }
            req.myLineId = myLineId;
            req.playerLineId = targetLineId;
            ClientManager.SendPacket(Packet.Type.CS_RESPONSE_LINE_INVITED, req);
            _lineInvited = false;
        }
    }

    public void DeleteAuth()
    {
        using (LGCoreLiteAPI instance = LGCoreLiteAPIFactory.getInstance())
        {
            if (instance != null)
            {
                UnityEngine.Debug.Log("Delete Auth Info");
                instance.deleteAuthInfo();
            }
        }
    }

    /// <summary>
    /// In quit mode the first button is Close and quits the application, and linking is second. In
    /// normal mode linking comes first and Close only dismisses the popup.
    /// </summary>
    public void NeedAccountLink(bool isQuit = false)
    {
        string message;
        string btn1;
        string btn2;
        System.Action cb1;
        System.Action cb2;

        if (isQuit)
        {
            message = LocalizerUtility.Localized(NEED_ACCOUNT_LINK_QUIT_ALERT);
            btn1 = LocalizerUtility.Localized(CLOSE);
            btn2 = LocalizerUtility.Localized(DO_LINK);
            cb1 = QuitAccountLinkCallBack;
            cb2 = NeedAccountLinkCallBack;
        }
        else
        {
            message = LocalizerUtility.Localized(NEED_ACCOUNT_LINK_ALERT);
            btn1 = LocalizerUtility.Localized(DO_LINK);
            btn2 = LocalizerUtility.Localized(CLOSE);
            cb1 = NeedAccountLinkCallBack;
            cb2 = null;
        }
        Popup_TwoBtn.Show(LocalizerUtility.Localized(message), cb1, cb2, null, btn1, btn2);
    }

    /// <summary>
    /// Only LINE accounts are checked. When the socket is down or the network is unreachable, the
    /// result is reported as valid and nothing is invalidated.
    /// </summary>
    public void CheckValidateAtResume(Action<bool> callback = null)
    {

        if (GameManager.Get().accountType == (int)LGCoreLite.LGCLAccountType.LINE)
        {
            //Ban Check
            using (LGCoreLiteAPI apiInstance = LGCoreLiteAPIFactory.getInstance())
            {
                apiInstance.isAuthValid((valid, error) =>
                {
                    // The connection is tested when the SDK answers, not when the call is made.
                    if (ClientManager.Get().connected == false || Utility.IsNetworkReachable() == false)
                    {
                        if (callback != null)
                        {
                            // Socket disconnected : Ignore Line auth
                            callback(true);
                        }
                    }
                    else
                    {
                        // An SDK error counts as invalid, the same as a false result.
                        bool isValid = error == null && valid;
                        if (callback != null)
                        {
                            callback(isValid);
                        }
                        if (isValid == false)
                        {
                            // Runs after the callback with the socket treated as connected, so the
                            // client is disconnected and the expiry alert is shown.
                            InvalidateAuth();
                        }
                    }
                });
            }
        }
        else
        {
            // 라인 TO 게스트 계정 셋팅 실패인 경우 라인 체크가 없어서 무한반복 됨.
            // 라인 체크가 필요없기 때문에 callback을 해주도록 변경
            if (callback != null)
            {
                callback(true);
            }
        }
    }

    /// <summary>
    /// The SDK auth and the auto-login prefs are always cleared. The disconnect and the alert,
    /// whose button loads the login scene, are skipped when the socket is already down.
    /// </summary>
    public void InvalidateAuth(bool socketDisconnected = false)
    {
        DeleteAuth();
        ChangePlayerPrefsInAuthExpired();

        if (socketDisconnected == false)
        {
            ClientManager.DisconnectInClient();
            ShowValidExpireAlert();
        }
    }

    /// <summary>
    /// Sets terms agreement to 0 and deletes the auto-login and last-account-type keys, then saves
    /// at once.
    /// </summary>
    private void ChangePlayerPrefsInAuthExpired()
    {
        UnityEngine.PlayerPrefs.SetInt("TermsAgree", 0);
        UnityEngine.PlayerPrefs.DeleteKey("USE_AUTOLOGIN");
        UnityEngine.PlayerPrefs.DeleteKey("LAST_ACCOUNT_TYPE");
        UnityEngine.PlayerPrefs.Save();
    }

    private void ShowValidExpireAlert()
    {
        Popup_OneBtn.Show(LocalizerUtility.Localized(LINE_AUTHENTICATE_EXPIRED),
            () => { AwesomeSceneManager.Get().LoadLogin(true); }, null);
    }

    #region Line to Guest
    /// <summary>
    /// _waitforServer is set before Login so that AfterLogin skips the friend load.
    /// CheckLineAccount then asks the server to delete the guest and connect the LINE account.
    /// </summary>
    public void ChangeGuestToLine(Action<bool> callback = null)
    {
        _guestToLineCallback = callback;
        _waitforServer = true;
        Login(CheckLineAccount);
    }

    /// <summary>
    /// Asks for a nickname and trims it. With no old name the nickname is sent at once; with an old
    /// name the player must first confirm changing from the old name to the new one.
    /// </summary>
    private void ChangeGuestToLineWithNewName(string oldName)
    {
        Popup_Input_Duplicate_Check.Show(LocalizerUtility.Localized("InputNewNickname"), Popup_Input_Duplicate_Check.Type.NICKNAME, (input) =>
        {
            string inputName = input.Trim();
            if (Utility.IsNullOrEmpty(oldName))
                SendGuestToLinePacket(LineAccount.Type.CHANGE_GUEST_TO_LINE_WITH_NAME, inputName);
            else
                CheckDeleteGuestAgain(oldName, inputName, true);
        });
    }

    /// <summary>
    /// Only the second button acts. With useThisID it sends the switch with newName; otherwise it
    /// stores LINE as the account type, clears the guest id, disconnects and loads the login scene
    /// without waiting for the server.
    /// </summary>
    void CheckDeleteGuestAgain(string oldName, string newName, bool useThisID)
    {
        // old, new name, useThisId.
        Popup_TwoBtn.Show(string.Format(LocalizerUtility.Localized(ASK_CHANGE_LINKED_ID), oldName, newName), null,
            () =>
            {
                if (useThisID)
                    SendGuestToLinePacket(LineAccount.Type.CHANGE_GUEST_TO_LINE_WITH_NAME, newName);
                else
                {
                    DeleteGuestID((int)LGCoreLite.LGCLAccountType.LINE);
                    ClientManager.DisconnectInClient();
                    AwesomeSceneManager.Get().LoadLogin(false);
                }
            }, null, LocalizerUtility.Localized(NO),
            LocalizerUtility.Localized(YES));
    }

    /// <summary>
    /// Serves as the login callback during a switch; success asks the server to delete the guest
    /// and connect LINE, with no new name.
    /// </summary>
    void CheckLineAccount(bool success)
    {
        if (success)
        {
            SendGuestToLinePacket(LineAccount.Type.DELETE_GUEST_AND_CONNECT_LINE);
        }
        else
        {
            // On a failed login the switch is given up: the caller gets false once, and the
            // callback is cleared.
            _waitforServer = false;
            if (_guestToLineCallback != null)
            {
                _guestToLineCallback(false);
                _guestToLineCallback = null;
            }
        }
    }

    /// <summary>
    /// Requires myLineProfile to be set. The LINE id is encrypted with the session key for this
    /// packet type before sending. newNickname is empty unless a name was chosen.
    /// </summary>
    void SendGuestToLinePacket(LineAccount.Type type, string newNickname = "")
    {
        Singleton<PopupManager>.Get().ShowLoadingAlert();

        Utility.Log("SendPacket : " + type);

        Packet p = new Packet();
        p.type = Packet.Type.CS_LINE_ACCOUNT;

        LineAccount account = new LineAccount();
        account.type = (int)type;

        // Sends the account type in place before the switch; DeleteGuestID changes it only after
        // the server accepts.
        account.accountType = GameManager.Get().accountType;

        string id = null;
        if (!ClientManager.Get().TryEncryptWithSessionKey(Packet.Type.CS_LINE_ACCOUNT, myLineProfile.id, out id))
        {
            // Given up as on a failed login: the loading alert goes and the caller gets false.
            Singleton<PopupManager>.Get().HideLoadingAlert();
            CheckLineAccount(false);
            return;
        }
        account.id = id;

        account.newName = newNickname;

        Utility.AppendValue(p, account);


        ClientManager.SendPacket(p, true);
    }

    /// <summary>
    /// Empties the stored guest id and writes the new type to both PlayerPrefs and GameManager, so
    /// the saved account type and the one in memory agree.
    /// </summary>
    void DeleteGuestID(int newAccountType)
    {
        UnityEngine.PlayerPrefs.SetString("GUEST_USER_ID", string.Empty);
        UnityEngine.PlayerPrefs.SetInt("LAST_ACCOUNT_TYPE", newAccountType);
        UnityEngine.PlayerPrefs.Save();

        GameManager.Get().accountType = newAccountType;
    }
    #endregion
}
