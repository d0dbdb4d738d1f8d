/// <summary>
/// Moves the player to a room on another channel (game server). A move is allowed once the cool
/// time of the last one has run out; Scene_Base counts it down each frame.
/// </summary>
public class ChangeChannelManager
{
    private const float CHANNEL_MOVE_COOL_TIME = 10.0f;

    /// <summary>
    /// Seconds until another move is allowed; -1 when none is waiting.
    /// </summary>
    public static float channelMoveCoolTime = -1.0f;

    private static ChangeChannelManager _singleton = new ChangeChannelManager();
    public static ChangeChannelManager Get()
    {
        return _singleton;
    }

    /// <summary>
    /// True while the client leaves one server for another: the drop of the old link is expected.
    /// </summary>
    public bool isChangeChannel;

    /// <summary>
    /// Takes the player to GameManager.savedFollowRoom: through the lobby when it is on this server
    /// (serverID -1), else through the login scene, which signs in to the room's server.
    /// </summary>
    public void CheckFollowRoom()
    {
        FollowRoom room = Singleton<GameManager>.Get().savedFollowRoom;
        if (room == null)
            return;
        if (room.serverID == -1)
        {
            AwesomeSceneManager.Get().LoadLobby();
            return;
        }
        if (channelMoveCoolTime > 0)
        {
            Singleton<PopupManager>.Get().ShowOneBtnAlert(LocalizerUtility.Localized("ChannelMoveCoolTime"));
            return;
        }
        channelMoveCoolTime = CHANNEL_MOVE_COOL_TIME;
        isChangeChannel = true;
        ClientManager.DisconnectInClient();
        AwesomeSceneManager.Get().LoadLogin(false);
    }
}
