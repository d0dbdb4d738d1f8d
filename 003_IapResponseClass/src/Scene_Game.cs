using sylefen;

/// <summary>
/// The game scene (a room being played). Get is the one loaded, or null.
/// </summary>
public partial class Scene_Game : Scene_Base
{
    private static Scene_Game _instance;
    public static Scene_Game Get()
    {
        return _instance;
    }

    /// <summary>
    /// The single game menu, once it was loaded.
    /// </summary>
    public Panel_SingleGamePanel SingleGamePanelPanel;

    /// <summary>
    /// True while the ending credits roll; alerts wait until they end.
    /// </summary>
    public bool duringCredits;

    /// <summary>
    /// Whether the player's input moves the player's unit.
    /// </summary>
    public bool controllerEnabled = true;

    public override void Awake()
    {
        _instance = this;
        base.Awake();
    }

    public override void OnDestroy()
    {
        if (_instance == this)
            _instance = null;
        base.OnDestroy();
    }

    public void SetController(bool enable)
    {
        controllerEnabled = enable;
    }

    /// <summary>
    /// Tells the server that the player leaves the room, and goes back to the lobby.
    /// </summary>
    public void LeaveRoom()
    {
        ClientManager.SendPacket(Packet.Type.LEAVE_ROOM, new LeaveRoom());
        AwesomeSceneManager.Get().LoadLobby();
    }
}
