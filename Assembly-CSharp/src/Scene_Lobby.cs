using sylefen;
using UnityEngine;

/// <summary>
/// The lobby: the scene that a login loads. It shows the signed-in player's money in the top bar, joins the room
/// that the player follows and hands the server's replies to its events on.
/// </summary>
public class Scene_Lobby : Scene_Base
{
	[SerializeField] private Panel_TopBar _topBar;
	[SerializeField] private Panel_4rdAnniv _4rdAnniv;

	public override void Start()
	{
		base.Start();
		RefreshTopbar();

		// A LINE invite that came before the login is answered now that the login is done.
		if (LineManager.Get().GetUserID() != null)
			LineManager.Get().TryResponseLineInvite();

		// Joined once, so the lobby that a game goes back to does not join it again.
		FollowRoom follow = GameManager.Get().savedFollowRoom;
		if (follow != null)
		{
			GameManager.Get().savedFollowRoom = null;
			JoinRoom join = new JoinRoom();
			join.roomID = follow.roomID;
			join.mode = follow.mode;
			ClientManager.SendPacket(Packet.Type.JOIN_ROOM, join);
		}
	}

	/// <summary>
	/// The back key goes to the open popups first, then to the anniversary panel.
	/// </summary>
	public override void OnBack()
	{
		if (OnBackBase())
			return;
		_4rdAnniv.OnBack();
	}

	/// <summary>
	/// The server's WelcomeRoom puts the player in its room: kept on GameManager, played in Scene_Game. A
	/// CustomLobbyEvent reply: the anniversary event's counts (type 4) go to its panel while it is open, and the
	/// Goblings sticker's reply (type 5) closes the loading popup that waits for it.
	/// </summary>
	public override void handleEvent(GameEvent e)
	{
		if (e.type == GameEventType.SOCKET_GOT_PACKET && !gatheringPackets)
		{
			Packet packet = e.args[0] as Packet;
			if (packet.type == Packet.Type.WELCOME_ROOM)
			{
				GameManager.Get().room = new Room(Utility.GetExtensible<WelcomeRoom>(packet).room);
				AwesomeSceneManager.Get().LoadGame();
				return;
			}
			if (packet.type == Packet.Type.CUSTOM_LOBBY_EVENT)
			{
				CustomLobbyEvent reply = Utility.GetExtensible<CustomLobbyEvent>(packet);
				if (reply.type == 4 && _4rdAnniv.isOpen)
					_4rdAnniv.Refresh(reply.@params);
				else if (reply.type == 5)
					Singleton<PopupManager>.Get().CloseLoading();
				return;
			}
		}
		base.handleEvent(e);
	}
}
