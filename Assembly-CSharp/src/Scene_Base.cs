/*
 * A base MonoBehaviour for scene controllers that sets frame rate, screen sleep and UI scaling,
 * registers for client and game events, and routes server packets and purchase events to popups,
 * chat, player state and store managers. Awake registers the scene and unloads assets left by the
 * previous scene. Start replays packets queued after a disconnect. LateUpdate turns the disconnect
 * flag into a return-to-login popup, drains deferred server alerts and recovers the foreground
 * scene. Static fields carry the waiting packets, the disconnect flag, pending unloads and the
 * scene map across scene loads, so they outlive any single instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using sylefen;
using Global;
using RedImp;
using UnityEngine.Purchasing;
using Tapjoy;
/// <summary>
/// 각씬의 Base
/// </summary>
public class Scene_Base : MonoBehaviour, EventListener {

	/// <summary>
	/// Static, so packets queued by one scene instance survive into the next. It is filled by
	/// handleEvent while gatheringPackets is set, and is replayed and cleared in Start. It is also
	/// cleared when LateUpdate processes a disconnect.
	/// </summary>
	protected static List<Packet> WAITING_PACKETS = new List<Packet>();
	/// <summary>
	/// Set by the SOCKET_DISCONNECTED event and read and reset in LateUpdate, so the disconnect
	/// popup is raised from the frame loop rather than inside the event callback.
	/// </summary>
	protected static bool socketDisconnected = false;
    protected static bool gotPushToken = false;
	/// <summary>
	/// Asset names queued for unloading; the next scene's Awake passes them to
	/// AssetBundleManager.UnloadAssets and then empties the list.
	/// </summary>
	protected static List<string> needToUnload = new List<string>();
	/// <summary>
	/// For scenes that Constants.Scene.IsUGUIScene accepts, Awake replaces this with the Canvas on
	/// the same GameObject.
	/// </summary>
	[SerializeField] protected Canvas _canvas;

	/// <summary>
	/// Set by showLoadingAlert and cleared by hideLoadingAlert; isLoading reads it.
	/// </summary>
	[HideInInspector] public Panel_Alert loadingAlert;

	public bool IsApplcationFocused { get { return _isApplicationFocused; } }
	private bool _isApplicationFocused = false;

	public Canvas canvas { get { return _canvas; } }
	/// <summary>
	/// Once true, incoming packets go to WAITING_PACKETS instead of being handled. It is only ever
	/// set to true here, after a disconnect, so packets are handled normally again only by a newly
	/// loaded scene instance, which starts with false.
	/// </summary>
	protected bool gatheringPackets = false;
	/// <summary>
	/// Cached by ShowBackgroundParticle so later calls toggle one instance instead of spawning
	/// more.
	/// </summary>
	protected GameObject snowParticle;

	/// <summary>
	/// True only while a loading alert made by showLoadingAlert exists and its GameObject is
	/// active. hideLoadingAlert nulls the field, which also makes this false.
	/// </summary>
	public bool isLoading()
	{
		return loadingAlert != null && loadingAlert.gameObject != null && loadingAlert.gameObject.activeSelf;
	}

	// Use this for initialization
	public virtual void Awake () {
		Application.targetFrameRate = 60;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // A flag already set before this scene loaded sends the player back to login at once.
        // Scene_Login is excluded because HandleLoginedOtherDevice itself loads the login scene.
        if (!(this is Scene_Login) && ClientManager.Get().disconnectInClient)
        {
            HandleLoginedOtherDevice();
        }

		// Only a scene that is the sole loaded scene becomes the GameManager root and
		// currentScene; scenes loaded additively on top leave these alone.
		if (SceneManager.sceneCount == 1)
		{
			GameManager.Get().root = GetComponent<UIPanel>();			
			GameManager.Get().currentScene = this;
		}
		// Every scene, additive or not, becomes the foreground scene. The map below records the
		// most recently loaded Unity scene against this instance, so LateUpdate can recover the
		// foreground scene when this field is null.
		_currentForegroundScene = this;
		{
			var newScene = SceneManager.GetSceneAt(SceneManager.sceneCount - 1);
			if(!_sceneDict.ContainsKey(newScene)) {
				_sceneDict.Add(newScene, this);
			}
		}
		Singleton<PopupManager>.Get().ClearNullPopups();


		// Listeners are registered only in the single-scene case, so an additively loaded scene
		// receives no client or game events of its own. OnDestroy removes both either way.
		if (SceneManager.sceneCount == 1) {
			ClientManager.Get().AddListener(this);
			GameManager.Get().addListener(this);
		}

		if (GoogleAnalytics.instance != null)
		{
			GoogleAnalytics.instance.LogScreen(Application.loadedLevelName);
		}

		// Reads GameManager.currentScene, which for an additive scene is still the first scene set
		// above, not this one.
		if (Constants.Scene.IsUGUIScene(GameManager.Get().currentScene))
			_canvas = GetComponent<Canvas>();

		// Assets queued by the previous scene are unloaded once, and the list is emptied so the
		// next Awake does not unload them again.
		if(needToUnload.Count > 0)
		{
			AssetBundleManager.get().UnloadAssets(needToUnload);
		}

		needToUnload.Clear();
		
		int screenX = Screen.width;
		int screenY = Screen.height;
		float ratio = (float)screenX / screenY;
		
		// Screens at 4:3 or narrower, including portrait, pin the UIRoot heights to the real pixel
		// height. For example, 1024x768 gives 1.333 and sets both heights to 768, while 1920x1080
		// gives 1.78 and keeps the UIRoot settings.
		if (ratio <= 1.3333334f)
		{
			UIRoot root = GetComponent<UIRoot>();
			if (root != null)
			{
				root.maximumHeight = screenY;
				root.manualHeight = screenY;
			}

		}
		
		// Bundles recorded by AwesomeSceneManager for the previous scene are unloaded, with the
		// GameData unloadMapsAtSceneSwtich flag passed through, and the list is cleared so they
		// are not unloaded twice.
		if (AwesomeSceneManager.Get() != null
		    && AwesomeSceneManager.Get().listAssetBundles != null
		    && AwesomeSceneManager.Get().listAssetBundles.Count > 0)
		{
			var unloadMap = GameData.Get().unloadMapsAtSceneSwtich;
			AssetBundleManager.get().UnloadAll(AwesomeSceneManager.Get().listAssetBundles, false, unloadMap);
			AwesomeSceneManager.Get().listAssetBundles.Clear();
		}

		// Tells the server which scene is now shown; the codes are chosen in
		// SendSceneChangePacket.
		SendSceneChangePacket();

		//초기 로딩시 필요없는 에셋들 다 ReleaseUnusedAssets(리소스 매니저에만 1프레임 내에 최대 1개에셋씩 삭제 )
		ResourceManager.Get().ReleaseUnusedAssets();
		// A detection recorded before this scene loaded is reported again through the manager's
		// callback, using the stored detect type.
		if (Singleton<AirArmorManager>.Get().isDetected)
		{
			Utility.Log ("Air Armor detected on " + this.name);
			Singleton<AirArmorManager>.Get().OnAirArmorCallback(Singleton<AirArmorManager>.Get().detectType);
		}

	}

	// Use this for initialization
	public virtual void Start () {

        // Repeats the Awake check at Start.
        if (!(this is Scene_Login) && ClientManager.Get().disconnectInClient)
        {
            HandleLoginedOtherDevice();
        }

		// Packets gathered by the previous scene are replayed through handleEvent in arrival
		// order. This instance's gatheringPackets is still false here, so each packet goes through
		// normal handling before the shared list is emptied.
		for(int i = 0; i < WAITING_PACKETS.Count; i++)
		{
			handleEvent(new GameEvent(GameEventType.SOCKET_GOT_PACKET, WAITING_PACKETS[i]));
		}
		WAITING_PACKETS.Clear();
	}

	public virtual void OnDestroy() //씬이 다시 로딩되버릴꺼니까 핸들러 초기화
	{
		ClientManager.Get ().RemoveListener (this);
		GameManager.Get ().removeListener (this);
	}

	/// <summary>
	/// Filled only in Awake and keyed by the Unity scene that was last loaded at that time;
	/// LateUpdate uses it to find the foreground scene again.
	/// </summary>
	private static Dictionary<Scene, Scene_Base> _sceneDict = new Dictionary<Scene, Scene_Base>();
	public virtual void LateUpdate ()
	{
		// ClientManager is advanced from each scene's LateUpdate, so with several Scene_Base
		// scenes loaded it is called once per scene each frame.
		ClientManager.Get ().LateUpdate ();
		// The flag is static, so whichever scene's LateUpdate runs first consumes it and the popup
		// appears once.
		if (socketDisconnected)
		{
			socketDisconnected = false;
			WAITING_PACKETS.Clear();
            // No popup appears while ClientManager.disconnectInClient is set or while a channel
            // change is in progress.
            if (!ClientManager.Get().disconnectInClient)
            {
				if(!ChangeChannelManager.Get().isChangeChannel)
				{
					// From here on, packets are queued instead of handled, until the next scene
					// replays them in Start.
					gatheringPackets = true;
					if(Application.loadedLevelName != "Scene_Login")
					{
						if(this is Scene_Game)
						{
							Scene_Game.Get().SetController(false);
						}

						// Pressing the button stops an unfinished patch load when the local patch
						// version differs from the server's, then loads the login scene.
						Popup_OneBtn.Show (LocalizerUtility.Localized("SocketDisconnected"), () => {
							//재접속시 롱폴링으로 에셋불러오고 있었다면 즉시 중단
							if(!AssetBundleManager.get().IsPatchVersionEqualsToServer())
							{
								AssetBundleManager.get().ResetLoad(true);
							}
							
							SceneManager.LoadScene("Scene_Login");
						});
					}
				}
            }
		}

		// Development-only shortcuts while LeftShift is held: K, T and E set the nation on every
		// frame the key is held, and F1 to F8 set window resolutions, with F3 the only fullscreen
		// one.
		if(Constants.DEVELOPMENT_MODE && Input.GetKey( KeyCode.LeftShift ))
		{
			if(Input.GetKey( KeyCode.K ))
			{
				Global.GlobalManager.Get ().nation = Global.Nations.KOREA;
			}
			
			if(Input.GetKey( KeyCode.T ))
			{
				Global.GlobalManager.Get ().nation = Global.Nations.TAIWAN;
			}
			
			if(Input.GetKey( KeyCode.E ))
			{
				Global.GlobalManager.Get ().nation = Global.Nations.USA;
			}

			if(Input.GetKeyDown( KeyCode.F1 )){
				Screen.SetResolution (800, 480, false);
			}

			if(Input.GetKeyDown( KeyCode.F2 )){
				Screen.SetResolution (1280, 720, false);
			}

			if(Input.GetKeyDown( KeyCode.F3 )){
				Screen.SetResolution (1920, 1080, true);
			}

			if(Input.GetKeyDown( KeyCode.F4 )){
				Screen.SetResolution (2560, 1440, false);
			}

			if(Input.GetKeyDown( KeyCode.F5 )){
				Screen.SetResolution (960, 640, false);
			}

			if(Input.GetKeyDown( KeyCode.F6 )){
				Screen.SetResolution (960, 540, false);
			}

			if(Input.GetKeyDown( KeyCode.F7 )){
				Screen.SetResolution (854, 480, false);
			}

			if(Input.GetKeyDown( KeyCode.F8 )){
				Screen.SetResolution (800, 480, false);
			}
		}

        //뒤로가기버튼
        if (Input.GetKeyDown(KeyCode.Escape))
            OnBack();
		// Alerts deferred by handleEvent are all shown in one frame as soon as CanShowAlert
		// allows.
		if(this.alertQueue.Count > 0 && CanShowAlert())
		{
			while(this.alertQueue.Count > 0)
			{
				this.HandleAlert(this.alertQueue.Dequeue());
			}
		}
		// The cooldown keeps counting down every frame but is clamped at -1, so a long idle time
		// cannot push it far below zero.
		ChangeChannelManager.channelMoveCoolTime -= Time.deltaTime;
		if (ChangeChannelManager.channelMoveCoolTime < -1.0f) {
			ChangeChannelManager.channelMoveCoolTime = -1.0f;
		}
	   
		//시작시 화면 전환으로 Awake호출안되는 씬이 있어서...
        //씬 스위치로 로딩하는 씬들은 OnApplicationFocus는 되지만 어웨이크가 안불린다.        
		if (_currentForegroundScene == null)
		{
			// The last loaded Unity scene is looked up in the map that Awake filled.
			var newScene = SceneManager.GetSceneAt(SceneManager.sceneCount - 1);
			_currentForegroundScene = _sceneDict[newScene];
		}
	}

	/// <summary>
	/// Empty hook called from LateUpdate when Escape is pressed; subclasses override it.
	/// </summary>
	public virtual void OnBack()
	{

	}

	/// <summary>
	/// Returns true when any of these holds, checked in this order: another scene is in the
	/// foreground, a loading alert or Popup_Loading is showing, Popup_Cube is open,
	/// AwesomeSceneManager is loading, or GameManager.hidePopup returns true. hidePopup is reached
	/// only when all earlier checks are false. Returns false only when none applies.
	/// </summary>
	protected bool OnBackBase()
	{
		if(_currentForegroundScene != this)
		{
			return true;
		}

		bool isLoadingPopup = this.isLoading();
			
		isLoadingPopup |= Singleton<PopupManager>.Get().Contains (PopupManager.Type.Popup_Loading);
		
		if(isLoadingPopup)
			return true;
		
		if (Singleton<PopupManager>.Get().Contains (PopupManager.Type.Popup_Cube))//겜에서 ui 잠시 off시킴 
			return true;
		
		if (AwesomeSceneManager.Get().isLoading)//로딩중
			return true;
		
		if (GameManager.Get().hidePopup())	
			return true;
		
		return false;
	}

	/// <summary>
	/// Scene_Notice never shows server alerts, and Scene_Game holds them while duringCredits is
	/// set. Alerts blocked here wait in alertQueue.
	/// </summary>
	private bool CanShowAlert()
	{
		if(this is Scene_Notice)
		{
			return false;
		}
		Scene_Game sceneGame = this as Scene_Game;
		if(sceneGame != null && sceneGame.duringCredits)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Receives events from ClientManager and GameManager, and packets replayed in Start.
	/// FOLLOW_ROOM, socket and packet events go through the first chain. Purchase events are
	/// checked in a second chain afterwards, which any early return above skips.
	/// </summary>
	public virtual void handleEvent(GameEvent e)
	{
		// True while a Popup_Gas or Popup_TwoBtnPurchasable is open. The gift and buy results and
		// the purchase events below are handled only when it is false.
		bool isLoadingPopup = Singleton<PopupManager>.Get().Contains (PopupManager.Type.Popup_Gas)
				|| Singleton<PopupManager>.Get().Contains (PopupManager.Type.Popup_TwoBtnPurchasable);
		
		// Ignored in Scene_Game. The room is saved on GameManager before either branch runs. A
		// room on the current channel's server loads the lobby; anything else, including having no
		// channel, goes to ChangeChannelManager.CheckFollowRoom.
		if(e.type == GameEventType.FOLLOW_ROOM)
		{
			if(Application.loadedLevelName == "Scene_Game"){
				return;
			}
			FollowRoom f = e.args[0] as FollowRoom;
			GameManager.Get().savedFollowRoom = f;
			if(GameManager.Get().channel != null && f.serverID == GameManager.Get().channel.serverID){
				AwesomeSceneManager.Get().LoadLobby();
			}
			else{
				ChangeChannelManager.Get().CheckFollowRoom();
			}
		}
		else if(e.type == GameEventType.SOCKET_DISCONNECTED)
		{
			// Only raises the flag; LateUpdate acts on it.
			socketDisconnected = true;
		}
		else if(e.type == GameEventType.SOCKET_GOT_PACKET)
		{
			Packet ll = e.args [0] as Packet;
			if(this.gatheringPackets)
			{
				WAITING_PACKETS.Add(ll);
			}
			else
			{
				// PopupManager sees every packet first, whatever its type; the branches below then
				// apply the type-specific handling.
				Singleton<PopupManager>.Get().HandlePacket(ll);
				if(ll.type == Packet.Type.PLAYERUPDATED)
				{
					PlayerUpdated pl = Utility.GetExtensible<PlayerUpdated>(ll);
					try {
						// A missing myPlayer or a failed assignment is logged together with both
						// values instead of stopping packet handling.
						GameManager.Get().myPlayer.tplayer = pl.player;
					} catch(Exception ex) {
						Utility.Log(ex);
						Utility.Log ("GameManager.Get().myplayer = " + GameManager.Get ().myPlayer);
						Utility.Log ("ll.player = " + pl.player);
					}
				}
				else if(ll.type == Packet.Type.UPDATEDGAMEOPTIONS)
				{
					UpdatedGameOptions pl = Utility.GetExtensible<UpdatedGameOptions>(ll);
					GameManager.Get().gameOptions = pl.options;
				}
				else if(ll.type == Packet.Type.ALERT)
				{
					Alert alert = Utility.GetExtensible<Alert>(ll);
					if(this.CanShowAlert())
					{
	          			this.HandleAlert(alert);
					}
					else
					{
						this.alertQueue.Enqueue(alert);
					}
				}
				else if(ll.type == Packet.Type.GETFRIENDSRESULT)
				{
					GetFriendsResult pl = Utility.GetExtensible<GetFriendsResult>(ll);
					
					if(LMPacketResult.isSuccess(pl.status))
					{
						GameManager.Get().myPlayer.handleGetFriendsResult(pl);
					}
				}
				else if(ll.type == Packet.Type.SENDINVITEROOMRESULT)
				{
					SendInviteRoomResult pl = Utility.GetExtensible<SendInviteRoomResult>(ll);
					
					GameManager.Get().showAlert(pl.message,Panel_Alert.ButtonType.OKAY,null);
				}
				else if(ll.type == Packet.Type.GETEMBLEMALERT)
				{
					GetEmblemAlert emblemAlert = Utility.GetExtensible<GetEmblemAlert>(ll);
					
					for(int i = 0; i < emblemAlert.emblemIDs.Count; i ++)
					{
						GameManager.Get().AddEmblemQueue(emblemAlert.emblemIDs[i]);
					}
				}
				else if (ll.type == Packet.Type.SAY)
				{
					Say say = Utility.GetExtensible<Say>(ll);
					// Only unitID 0 and -1 may arrive without a name. Any other unitID with an
					// empty name leaves handleEvent here, so the message reaches neither the chat
					// nor the report lists.
					if (say.unitID != 0 && say.unitID != -1 && Utility.IsNullOrEmpty(say.unitName))
					{
						// 내가 차단한 플레이어 대화 내용이니까 무시해야함.
						return;
					}

					// System messages use the raw text. Others prefix the name and close open
					// bold, italic, underline, strike and superscript tags before the colon. For
					// example, the name "Ace" and the text "hi" give "Ace[/b][/i][/u][/s][/sup]:
					// hi".
					string sayText;
					
					// 시스템 말풍선일때 닉네임이 붙으면 안됨
					if(say.type == (int)ChattingManager.Type.System)
						sayText = say.text;
					else
						sayText = Utility.IsNullOrEmpty(say.unitName) ? say.text : string.Format ("{0}[/b][/i][/u][/s][/sup]: {1}", say.unitName, say.text);
					// For unitID -1, NGUI markup is escaped in the name and the text, not in the
					// closing tags composed after the name.
					if (say.unitID == -1)
					{
						// sayText equals say.text exactly when no name prefix was added, so only
						// the text is escaped; otherwise the line is rebuilt from the escaped
						// parts.
						sayText = sayText == say.text ? Utility.escapeNGUISymbols(sayText)
							: string.Format ("{0}[/b][/i][/u][/s][/sup]: {1}", Utility.escapeNGUISymbols(say.unitName), Utility.escapeNGUISymbols(say.text));
					}
					// say.color is read as 0xRRGGBB with alpha forced to 1. For example, 0xFF8000
					// gives red 1, green 128/255 ≈ 0.502 and blue 0.
					ChatObject chatObject = new ChatObject(
							sayText,
							new Color(((say.color >> 16) & 0xFF) / 255f,
							          ((say.color >>  8) & 0xFF) / 255f,
							          ((say.color >>  0) & 0xFF) / 255f, 1.0f),
							          (ChattingManager.Type)say.type,
					          say.unitName
					);
					// Whispers are never kept for reporting. Without a ChattingManager, reports
					// and chat lines are stored on GameManager instead, and system reports are
					// dropped on that path only.
					if (say.type != (int)ChattingManager.Type.Whisper)
					{
						ReportChat reportChat = new ReportChat(say.unitName, say.text, say.playerID, (ChattingManager.Type)say.type, Utility.GetNowTimeInServer());
						if (ChattingManager.Get() != null)
						{
							ChattingManager.Get().AddReportChat(reportChat);
						}
						else
						{
							// 시스템메시지는 넣지 않음
							if (reportChat.type != ChattingManager.Type.System)
								GameManager.Get().reportChatObjects.Add(reportChat);
						}
					}
					if (ChattingManager.Get() != null)
					{
						ChattingManager.Get().AddChat(chatObject);
					}
					else
					{
						GameManager.Get().chatObjects.Add (chatObject);
					}
				}
				else if(ll.type == Packet.Type.CHATREPORTRESULT)
				{
					ChatReportResult pl = Utility.GetExtensible<ChatReportResult>(ll);

					if(!LMPacketResult.isSuccess(pl.status))
					{
						GameManager.Get().showAlert(pl.message,Panel_Alert.ButtonType.OKAY,null);
					}
					else
					{
						GameManager.Get().showAlert(LocalizerUtility.Localized("Report_Success"), Panel_Alert.ButtonType.OKAY, null);
						GameManager.Get ().ChatReportCount++;
					}
				}
				else if(ll.type == Packet.Type.FOLLOWFRIENDRESULT)
				{
					FollowFriendResult pl = Utility.GetExtensible<FollowFriendResult>(ll);
					this.hideLoadingAlert();
					if(LMPacketResult.isSuccess(pl.status))
					{
						GameManager.Get().savedFollowRoom = new FollowRoom(GameManager.Get().channel.serverID, pl.roomID, 0, pl.hasSecret,false, FollowRoomType.ID);
						AwesomeSceneManager.Get().LoadLobby();
					}
					else
					{
						GameManager.Get().showAlert(pl.message,Panel_Alert.ButtonType.OKAY,null);
					}
				}
				else if(ll.type == Packet.Type.LINE_STAMP_RESULT)
				{
					LineManager.Get().HandlePacket(ll);
				}
				else if(ll.type == Packet.Type.LOGIN_TO_OTHER_DEVICE)
				{
					this.HandleLoginedOtherDevice();
				}
				else if (ll.type == Packet.Type.GET_ALL_WHISPER_BLOCK_RESULT)
				{
					GetAllWhisperBlockResult pl = Utility.GetExtensible<GetAllWhisperBlockResult>(ll);
					// Names and levels are paired by index, and the loop runs over names.Count.
					for(int i = 0; i < pl.names.Count; i++)
					{
						WhisperBlockManager.get().AddBlockPlayer(pl.names[i], pl.levels[i]);
					}
				}

				else if(ll.type == Packet.Type.GIFTITEMRESULT)
				{
					// Status 0 clears the item's gas event value and finishes the purchase,
					// through the ONESTORE stack or UnityIAPManager. Any other status consumes the
					// ONESTORE stack, or shows the server message when ShowDefaultAlert is set;
					// status -79 also completes the UnityIAPManager purchase first.
					if(!isLoadingPopup)
					{
						Singleton<PopupManager>.Get().CloseLoading();
						GiftItemResult pl = Utility.GetExtensible<GiftItemResult>(ll);

						if(pl.status == 0) {
							GameManager.Get().ClearGasEventValue(pl.itemID);
							if(Constants.ONESTORE) {
                                GameManager.Get().ConsumeOnestoreCashPurchaseStack();
							}else{
								UnityIAPManager.Get().OnPurchaseComplete();
							}
						} else {
							if(pl.status == -79) {
								UnityIAPManager.Get().OnPurchaseComplete();
							}
							if(Constants.ONESTORE) {
								GameManager.Get().ConsumeOnestoreCashPurchaseStack();
							}else if(AndroidIAPManager.Get().ShowDefaultAlert) {
								GameManager.Get().showAlert(pl.message,Panel_Alert.ButtonType.OKAY,null);
							}
						}
					}
				}
				else if(ll.type == Packet.Type.BUYITEMRESULT)
				{
					// Loading UI is closed before the gas check, so a non-gas result still clears
					// it and then stops. Status 0 also applies the returned player and refreshes
					// the top bar. Status -79 only finishes the purchase. Any other status reports
					// failure to UnityIAPManager and shows the message.
					if(!isLoadingPopup)
					{
						GameManager.Get().HideLoadingAlert();
						Singleton<PopupManager>.Get().CloseLoading();
						BuyItemResult pl = Utility.GetExtensible<BuyItemResult>(ll);
						if (!Constants.ItemID.IsGas(pl.itemID))
						{
							return;
						}

						if(pl.status == 0) {
							GameManager.Get().ClearGasEventValue(pl.itemID);
							if(Constants.ONESTORE) {
                                GameManager.Get().ConsumeOnestoreCashPurchaseStack();
							}else{
								UnityIAPManager.Get().OnPurchaseComplete();
							}
							GameManager.Get().myPlayer.tplayer = pl.player;
							this.RefreshTopbar();
						} else if(pl.status == -79) {
							if(Constants.ONESTORE) {
                                GameManager.Get().ConsumeOnestoreCashPurchaseStack();
							}else{
								UnityIAPManager.Get().OnPurchaseComplete();
							}
						} else {
							UnityIAPManager.Get().OnPurchaseFailed();
							GameManager.Get().showAlert(pl.message,Panel_Alert.ButtonType.OKAY,null);
						}

						// Read once the player of a completed purchase is applied.
						if(pl.itemID == 3204)
						{
							AndroidManager.ShowBannerAd(GameManager.Get().hasRemoveADItem);
						}
					}
				}
                else if (ll.type == Packet.Type.ASK_QUESTION)
                {
                    AskQuestion pl = Utility.GetExtensible<AskQuestion>(ll);
                    // answerType 0 asks a two-button question, 1 and 2 only close the loading
                    // alert, and other values are ignored.
                    if (pl.answerType == 0) // 예 아니오
                    {
                        string trueText = LocalizerUtility.Localized("Yes");
                        string falseText = LocalizerUtility.Localized("No");
                        // Server-supplied labels replace the localized Yes and No only when
                        // exactly two are given: the first for the true button, the second for the
                        // false one.
                        if (pl.answers != null && pl.answers.Count == 2)
                        {
                            trueText = pl.answers[0];
                            falseText = pl.answers[1];
                        }
                        // The same callback serves both buttons, so result is the only thing
                        // telling them apart. It is sent back as answerButton together with the
                        // question's askID.
                        Panel_Alert.Callback alert_callback = delegate (Panel_Alert alert, int result) {
                            Packet packet = new Packet();
                            packet.type = Packet.Type.ANSWER_QUESTION;
                            AnswerQuestion answer = new AnswerQuestion();
                            answer.answerButton = result;
                            answer.askID = pl.askID;

                            Utility.AppendValue(packet, answer);
                            ClientManager.SendPacket(packet, true);

                            // 싱글게임용 QUEST_AQUIRED일 때
                            // 버튼에서 OFF 해야하는 이유:
                            // 1. SingleGamePanel을 OFF 시키지 않으면 나중에 게임하러 갔을 때 이전에 누른 버튼 때문에
                            //   SINGLE_START가 즉시 호출됨 (버튼 누르기 실패)
                            // 2. 게임 중의 싱글게임 버튼 활성 조건 확인 부분이 없음 (버튼 활성 가능하기 때문에 OFF 해줌)
                            if (result == 1) {
                                if (answer.askID == 1 || answer.askID == 0) { // QUEST_AQUIRED
                                    Scene_Game sceneGame = Scene_Game.Get();
                                    if (sceneGame != null) {
                                        sceneGame.SingleGamePanelPanel.OnClose();
                                    }
                                }
                            }
                            // The loading alert is closed after the answer is sent, whichever
                            // button was pressed.
                            this.hideLoadingAlert();
                        };

                        Singleton<PopupManager>.Get().ShowTwoBtnCustomAlert
							("Panel_Alert", pl.message, trueText, falseText, alert_callback, alert_callback);
                    }
                    else if (pl.answerType == 1) // 확인만 -- 용량부족 체크용
                    {
						this.hideLoadingAlert();
					}
					else if (pl.answerType == 2)
					{
						this.hideLoadingAlert();
					}
				}
				else if(ll.type == Packet.Type.USE_ITEM_RESULT)
                {
                    this.HandleUseItemResult(Utility.GetExtensible<UseItemResult>(ll));
                }
			}
		}
		
		// Signed data and signature arrive as e.args[0] and e.args[1] and are passed on unchanged.
		// On the ONESTORE path, the current restore item picks the request: a targetPlayerId of -1
		// buys for this player, and any other id sends a gift to that player. Otherwise the
		// product UnityIAPManager is currently purchasing is looked up. An unknown product sends
		// nothing on either path.
		if(e.type == GameEventType.PURCHASE_COMPLETED)
		{
			if(!isLoadingPopup)
			{
				if(Constants.ONESTORE) {
					GameManager.OnestoreCashItem item = GameManager.Get().GetCurOnestoreRestoreItem();
					if(item != null) {
						ResourceItem itemRes = item==null?null:Singleton<ResourceManager>.Get().GetItemByProductID(item.onstoreItemID);
						if(itemRes!=null){
							if(item.targetPlayerId == -1) {
								this.SendBuyItemRequest(itemRes.id,-1,null,e.args[0] as string, e.args[1] as string);
							}else{
								this.SendGiftItem(itemRes.id,item.targetPlayerId,e.args[0] as string, e.args[1] as string);
							}
							GameManager.Get().TapjoyTrackPurchase(itemRes);
						}
					}
				}else{
					ResourceItem item = Singleton<ResourceManager>.Get().GetItemByProductID(UnityIAPManager.Get().GetCurrentPurchasingProductId());
					if(item!=null){
						Debug.LogError("item : "+item.name);
					}
					Debug.LogError("SendBuyItemRequest!");
					if(item!=null){
						this.SendBuyItemRequest(item.id,-1,null,e.args[0] as string, e.args[1] as string);
						GameManager.Get().TapjoyTrackPurchase(item);
					}
				}
			}
		}
		else if(e.type == GameEventType.PURCHASE_FAILED)
		{
			if(!isLoadingPopup)
			{
				this.hideLoadingAlert();
				return;
			}
		}

		else if(e.type == GameEventType.PURCHASE_CANCELLED)
		{
			if(!isLoadingPopup)
			{
				this.hideLoadingAlert();
			}
		}
	}

	/// <summary>
	/// Per instance, unlike WAITING_PACKETS; holds alerts that arrived while CanShowAlert was false
	/// until LateUpdate drains them.
	/// </summary>
	private Queue<Alert> alertQueue = new Queue<Alert>();

	/// <summary>
	/// The alert type picks the popup. Type 1 offers to accept a clan invite with param1 as the
	/// clan id. Type 2 offers to leave the room and open the shop. Type 3 offers to follow room
	/// param2 on server param1. Type 4 offers a timeline post. Any other type shows a one-button
	/// message. For types 1 to 3, actions run only when the callback result is 1.
	/// </summary>
	private void HandleAlert(Alert serverAlert)
	{
		if(serverAlert.type == 1)
		{
			Singleton<PopupManager>.Get().ShowTwoBtnAlert(serverAlert.text
								, delegate(Panel_Alert alert, int result) {
									if(result == 1)
									{
										Packet packet = new Packet();
										packet.type = Packet.Type.ACCEPT_CLAN_INVITE;
										AcceptClanInvite accept = new AcceptClanInvite();
										accept.clanID = serverAlert.param1;	
									
										Utility.AppendValue(packet,accept);
										ClientManager.SendPacket(packet, true);
									}
									});
			
		}
		else if(serverAlert.type == 2)
		{
			Singleton<PopupManager>.Get().ShowTwoBtnAlert(serverAlert.text
								, delegate(Panel_Alert alert, int result) {
									if(result == 1)
									{
										ClientManager.SendPacket(Packet.Type.LEAVE_ROOM, new LeaveRoom());
										AwesomeSceneManager.Get().LoadShop();
									}
									});
			
		}
		else if(serverAlert.type == 3)
		{			
			// Type 3 is dropped in Scene_Game, where handleEvent would ignore the FOLLOW_ROOM
			// event anyway.
			if(this is Scene_Game)
			{
				return;
			}

			Panel_Alert alertPanel = Singleton<PopupManager>.Get().ShowTwoBtnAlert(serverAlert.text
							, delegate(Panel_Alert alert, int result) {
								if(result == 1)
								{
									FollowRoom f = new FollowRoom((int)serverAlert.param1, serverAlert.param2, -1, true, false, FollowRoomType.ID);
									GameManager.Get().dispatchEvent(
													       new GameEvent(GameEventType.FOLLOW_ROOM, f));
								}
							});
			// Raised to the front layer when the current scene is Scene_Lab.
			if(GameManager.Get().currentScene is Scene_Lab)
			{
				alertPanel.SetFrontLayer();
			}
		}
		else if(serverAlert.type == 4)
		{			
			Popup_TwoBtn_Line.Show(serverAlert.text
				, delegate () {
					//게스트에서는 라인 로그인을 유도
					if(GameManager.Get().accountType == (int)GameManager.AccountType.GUEST) {

						Popup_TwoBtn_Line.Show(LocalizerUtility.Localized(POPUP_GUEST_LOGIN_TO_LINE)
							, delegate () {
								LineManager.Get ().ChangeGuestToLine (delegate(bool result) {
									if (result) {
										PostTimeline();
									} 
								});
							}, null, null, LocalizerUtility.Localized("LoginNew"));

					} 
					else
					{	
						Popup_TwoBtn_Line.Show(LocalizerUtility.Localized(POPUP_POST_TIMELINE)
							, delegate () {
								PostTimeline();
							});	
					}
				},null,null, LocalizerUtility.Localized("PostTimeline"), LocalizerUtility.Localized("OK"));
		}
		else
		{
			Singleton<PopupManager>.Get().ShowOneBtnAlert(serverAlert.text);
		}
	}

	private const string POPUP_GUEST_LOGIN_TO_LINE = "Popup_Guest_Login_To_Line";
	private const string POPUP_POST_TIMELINE = "Popup_Post_Timeline";

	/// <summary>
	/// Posting waits for LineManager.CheckValidateAtResume, which reports through
	/// PostTimelineLevelUpCallback; nothing is posted when it reports failure.
	/// </summary>
	private void PostTimeline () {
		LineManager.Get ().CheckValidateAtResume (PostTimelineLevelUpCallback);
	}


	/// <summary>
	/// Same flow as alert type 4, without the first popup carrying the server text.
	/// </summary>
	public void OnClickShareLevelUp() {
		//게스트에서는 라인 로그인을 유도
		if(GameManager.Get().accountType == (int)GameManager.AccountType.GUEST) {
			
			Popup_TwoBtn_Line.Show(LocalizerUtility.Localized(POPUP_GUEST_LOGIN_TO_LINE)
			, delegate () {
					LineManager.Get ().ChangeGuestToLine (delegate(bool result) {
						if (result) {
							LineManager.Get ().CheckValidateAtResume (PostTimelineLevelUpCallback);
						} 
					});
				});
			
		} 
		else
		{	
			Popup_TwoBtn_Line.Show(LocalizerUtility.Localized(POPUP_POST_TIMELINE)
			, delegate () {
					LineManager.Get ().CheckValidateAtResume (PostTimelineLevelUpCallback);
				});	
		}
	}

	private void PostTimelineLevelUpCallback(bool success) {
		if (success) {
			LineManager.Get ().PostTimelineLevelUp();
		} 
	}

	/// <summary>
	/// The panel has no buttons. It replaces any earlier reference held in loadingAlert without
	/// hiding the earlier panel.
	/// </summary>
	public virtual Panel_Alert showLoadingAlert(string text = null)
	{
		text = text ?? LocalizerUtility.Localized("Loading");
		loadingAlert = GameManager.Get().showAlert(text, Panel_Alert.ButtonType.NONE, null);
		return loadingAlert;
	}

	public virtual void hideLoadingAlert()
	{
		if (loadingAlert != null)
		{
			loadingAlert.hide();
			loadingAlert = null;
		}
	}

    /// <summary>
    /// Returns null when the prefab named by GameData is not in Resources. In UGUI scenes the
    /// instance is parented under canvas, moved 30 units up in local space, scaled to 4, overriding
    /// the scale argument, and given a ParticleSortingLayer with order 1.
    /// </summary>
    protected GameObject ShowParticle(Vector3 pos, Quaternion rotation, Vector3 scale)
    {
        GameObject res = Resources.Load<GameObject>(GameData.Get().particleEffectName);
        if (res == null)
            return null;
        GameObject goRes = GameObject.Instantiate(res, pos, rotation);
		goRes.transform.localScale = scale;
        goRes.SetActive(true);
        
		if (Constants.Scene.IsUGUIScene (GameManager.Get ().currentScene)) {
			goRes.transform.SetParent (this.canvas.transform);
			goRes.transform.localPosition += new Vector3 (0f, 30f, 0f);
			goRes.transform.localScale = Vector3.one * 4.0f;
			var sortingOverrider = goRes.AddComponent<ParticleSortingLayer>();
			sortingOverrider.order = 1;

		}
        return goRes;
    }

	/// <summary>
	/// Creates the particle only on a true call; later calls just toggle it, and a false call
	/// before creation does nothing.
	/// </summary>
	public void ShowBackgroundParticle(bool set = true)
	{
		if (snowParticle != null)
		{
			snowParticle.SetActive(set);
		}
		else if (set)
		{
			snowParticle = ShowParticle(new Vector3(0f, 1.2f, -1f), Quaternion.Euler(Vector3.zero), Vector3.one);
		}
	}

	/// <summary>
	/// 상위 씬에서 팝업이 나타나면 탑바를 갱신
	/// </summary>
	public void RefreshTopbar()
	{
		// Prefers Panel_TopBar and falls back to Topbar.RefreshMoney when no Panel_TopBar exists.
		if(Panel_TopBar.Get () != null)
		{
			Panel_TopBar.Get ().Reload();
		}
		else if(Topbar.Get () != null)
		{
			Topbar.Get ().RefreshMoney();
		}
	}
	
		
	/// <summary>
	/// Leaves the music alone when the requested track is already playing.
	/// </summary>
	protected void PlayBGM(string name)
	{
		AudioObject audio = AudioController.GetCurrentMusic ();
		if (audio == null || audio.audioID != name)
			AudioController.PlayMusic (name);
	}

	public void SetActiveAfterFrame(GameObject gameObject, bool set)
	{
		StartCoroutine(SetActiveAfterFrameInner(gameObject, set));
	}
	
	/// <summary>
	/// Waits until the end of the current frame; the null check also catches objects Unity
	/// destroyed in the meantime.
	/// </summary>
	private IEnumerator SetActiveAfterFrameInner(GameObject gameObject, bool set)
	{
		yield return new WaitForEndOfFrame();
		if(gameObject != null)		
			gameObject.SetActive (set);
	}

	/// <summary>
	/// Returns the reachability result at once. The popup is shown without waiting, and with
	/// forceQuit the app quits when it is dismissed.
	/// </summary>
	public bool CheckNetworkReachability(bool forceQuit=false)
	{	
		var result = Utility.IsNetworkReachable();
		if(!result)
		{
			Popup_OneBtn.Show(LocalizerUtility.Localized("NetworkUnreachable"), () =>
			                  {
				if(forceQuit)
					Application.Quit();
			});
		}
		return result;
	}
	
    /// <summary>
    /// Runs on both focus gain and loss. On gain with an AccountType.LINE account it revalidates
    /// the account, unless the current scene is Scene_Login; there it returns early, skipping the
    /// AirArmor check and the update of _isApplicationFocused.
    /// </summary>
    public virtual void OnApplicationFocus(bool focus)
    {
		//로컬노티에 대한 리워드 처리 (해당 앱이 최초로 설치되어 있으면!)
		CheckNoticeEventReward();

		if (focus)
		{
			if (GameManager.Get().accountType == (int)GameManager.AccountType.LINE)
			{
				var scene = GameManager.Get().currentScene as Scene_Login;
				if (scene != null)
				{
					return;
				}
				
				Utility.Log("App Resumed & check line validate");
				LineManager.Get().CheckValidateAtResume();

			}

			if (Constants.USE_AIRARMOR)
			{
				Singleton<AirArmorManager>.Get().Detect();
			}

		}

		_isApplicationFocused = focus;
    }
	        
    /// <summary>
    /// Gathers events from three sources in the login result and sends JOIN_EVENT for each one
    /// whose app is installed. Nothing here records earlier sends, so every focus change repeats
    /// them.
    /// </summary>
    protected void CheckNoticeEventReward()
    {
        LoginResult loginRes = GameManager.Get().loginResult;
		if(loginRes!=null) {
			if(loginRes.noticeEvent != null && !string.IsNullOrEmpty(loginRes.noticeEvent.packageID)) {
				checkCrossRewardAppID(loginRes.noticeEvent.id,loginRes.noticeEvent.packageID);
			}
			
			for(var i=0;i < loginRes.otherNoticeADs.Count;i++) {
				var notice = loginRes.otherNoticeADs[i];
				checkCrossRewardAppID(notice.eventID, notice.packageName);
			}

			for(var i=0; i < loginRes.crossRewardAppIDs.Count; i++) {
				string appID = loginRes.crossRewardAppIDs[i];
				// For crossRewardAppIDs, the app id doubles as the event name.
				checkCrossRewardAppID(appID, appID);
			}
		}
    }
	
	/// <summary>
	/// Nothing is sent when AndroidManager.isAppInstalled reports the app missing; the packet
	/// carries the event name and a generated device identifier.
	/// </summary>
	private void checkCrossRewardAppID(string eventID,string appID) {

		if(AndroidManager.isAppInstalled (appID)) {
			Packet packet = new Packet();
			packet.type = Packet.Type.JOIN_EVENT;
			JoinEvent joinEvent = new JoinEvent();
			joinEvent.name = eventID;
			joinEvent.deviceID = AndroidManager.GenerateDeviceUniqueIdentifier();
			Utility.AppendValue(packet, joinEvent);
			ClientManager.SendPacket(packet, true);
		}
	}

	public virtual void doTest()
	{
	}
	
	public void doReloadStrings()
	{
		Localizer.Get().Initialize();
	}

	public void JoinClanRoom()
	{
		// Follows the clan room by join type rather than by server id, and goes through the same
		// FOLLOW_ROOM handling as other follows.
		FollowRoom room = new FollowRoom(-1, Constants.RoomJoinID.CLAN_ROOM_ID, -1, false, false, FollowRoomType.TYPE, 2);

		GameManager.Get().dispatchEvent(
			new GameEvent(GameEventType.FOLLOW_ROOM, room));
	}	

	/// <summary>
	/// Maps the scene type to the code sent: Clan 1, Collection 2, Friend 3, Game 4, Lab 6, Lobby
	/// 8, Login 9, Ranking 12, Setting 13 and Shop 14. Scene_Notice and any other type send
	/// nothing.
	/// </summary>
	public void SendSceneChangePacket()
	{
		Packet packet = new Packet();
		packet.type = Packet.Type.SCENE_CHANGE;
		sylefen.SceneChange sceneChange = new sylefen.SceneChange();

		if(this is Scene_Clan) {
			sceneChange.scene = 1;
		}else if(this is Scene_Collection) {
			sceneChange.scene = 2;
		}else if(this is Scene_Friend) {
			sceneChange.scene = 3;
		}else if(this is Scene_Game) {
			sceneChange.scene = 4;
		}
		else if(this is Scene_Lab) {
			sceneChange.scene = 6;
		}
		else if(this is Scene_Lobby) {
			sceneChange.scene = 8;
		}
		else if(this is Scene_Login) {
			sceneChange.scene = 9;
		}else if(this is Scene_Notice) {
			return;
		}else if(this is Scene_Ranking) {
			sceneChange.scene = 12;
		}else if(this is Scene_Setting) {
			sceneChange.scene = 13;
		}
		else if(this is Scene_Shop) {
			sceneChange.scene = 14;
		}
		else {
			return;
		}
		Utility.AppendValue(packet,sceneChange);	
		ClientManager.SendPacket(packet, true);
	}
		
	public void SendBuyItemRequest(int dataID
	                               , int param1
	                               , string param2 = null
	                               , string signedData = null
	                               , string signature = null
	                               , int option = -1
	                               , int eventBuy = 0//GasEvent
	                               )
	{
		Packet l = new Packet();
		l.type = Packet.Type.BUYITEM;
							
		BuyItem bi = new BuyItem();
		bi.dataID = dataID;
		bi.param1 = param1;
		bi.param2 = param2;
		bi.signedData = signedData;
		bi.signature = signature;
		bi.option = option;
		bi.eventBuy = eventBuy;
		// onestore comes from Constants.ONESTORE, not from the caller; every other field is copied
		// from the arguments.
		bi.onestore = Constants.ONESTORE;

		Utility.AppendValue (l, bi);
		ClientManager.SendPacket (l, true);
	}

	public void SendGiftItem(int dataID
	                               , long targetID
	                               , string signedData
	                               , string signature)
	{
		Packet l = new Packet();
		l.type = Packet.Type.GIFTITEM;
							
		GiftItem bi = new GiftItem();
		bi.dataID = dataID;
		// Gifts always send param1 -1 and option -1, whatever the caller does.
		bi.param1 = -1;
		bi.signedData = signedData;
		bi.signature = signature;
		bi.option = -1;//keep option
		bi.targetID = targetID;
		bi.onestore = Constants.ONESTORE;

		Utility.AppendValue (l, bi);
		ClientManager.SendPacket (l, true);
	}


	public void DoAfterFrame(System.Action action)
	{
		StartCoroutine(DoAfterFrameInner(action));
	}
	
	private IEnumerator DoAfterFrameInner(System.Action action)
	{
		yield return new WaitForEndOfFrame();
		action();
	}
	
	/// <summary>
	/// A negative delay drops the action, zero runs it synchronously before returning, and a
	/// positive delay waits that many seconds in a coroutine, which stops if this component is
	/// destroyed first.
	/// </summary>
	public void DoafterSecond(System.Action action, float time)
	{
		if(time < 0)
			return;
		
		if(time == 0)
		{
			action();
		}
		else
		{		
			StartCoroutine(DoafterSecondInner(action, time));
		}
	}
	
	private IEnumerator DoafterSecondInner(System.Action action, float time)
	{
		yield return new WaitForSeconds(time);
		action();
	}

    private const string CONNECTED_BY_OTHER_DEVICE = "ConnectedByOtherDevice";
    /// <summary>
    /// Cuts the client connection before showing the popup. Only after confirmation are
    /// AccountType.LINE credentials invalidated and LoadLogin called with true.
    /// </summary>
    private void HandleLoginedOtherDevice()
    {
        ClientManager.DisconnectInClient();
        Popup_OneBtn.Show(LocalizerUtility.Localized(CONNECTED_BY_OTHER_DEVICE), () =>
        {
            // 라인 유저의 경우, SNS 정보를 제거해줍니다.
            // 라인 인증은 PlayerPrefs에 등록하고 있기 때문에
            // 재접속 시 clearAuth를 해도 로컬에 가지고 있는 문제가 있습니다.
			if (GameManager.Get ().accountType == (int)GameManager.AccountType.LINE) {
				Utility.Log ("Delete Auth Because connected by other device.");
                LineManager.Get().InvalidateAuth(true);
            }
            AwesomeSceneManager.Get().LoadLogin(true);
        });
    }

    /// <summary>
    /// The base version closes the loading popup and applies the returned player only when the
    /// packet carries one; subclasses can override it.
    /// </summary>
    protected virtual void HandleUseItemResult(UseItemResult packet)
    {
        Singleton<PopupManager>.Get().CloseLoading();
        if (packet.player != null)
            GameManager.Get().myPlayer.tplayer = packet.player;
    }

	//두 씬이 같이있을 때 두 씬 모두에서 OnApplicationFocus가 호출되어서 current 변수를 둠.
	private static Scene_Base _currentForegroundScene = null;
}
