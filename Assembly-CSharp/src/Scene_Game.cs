using UnityEngine;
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
    [HideInInspector]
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
        // Hidden, as the scene holds them, until a Defense 2 boss scene shows them.
        Utility.SetActive(defense2_ending, false);
        threeHeadZombieObject.SetActive(false);
        base.Awake();
    }

    /// <summary>
    /// The room being played: GameManager's.
    /// </summary>
    public Room room
    {
        get { return GameManager.Get().room; }
    }

    /// <summary>
    /// Makes the room's mode manager and starts it; a room that the scene enters under way has its
    /// game started.
    /// </summary>
    public override void Start()
    {
        if (room != null)
        {
            room.modeManager = CreateModeManager(room);
            room.modeManager.Start();
            if (IsPlaying(room.state))
                StartGame();
            RefreshMode();
        }
        base.Start();
    }

    /// <summary>
    /// The mode manager by the room's mode: a plain ModeManagerBase for a mode without one of its own.
    /// </summary>
    private static ModeManagerBase CreateModeManager(Room room)
    {
        switch (room.mode)
        {
            case 22:
                return new Mode22Manager_DEFENSE_2(room);
            case 39:
                return NewSingleStory(room);
            case 40:
                return new Mode40Manager_BATTLE_GROUND(room);
            default:
                return new ModeManagerBase(room);
        }
    }

    void Update()
    {
        if (room != null && room.modeManager != null)
            room.modeManager.Update(Time.deltaTime);
    }

    private static bool IsPlaying(int state)
    {
        return state == (int)Constants.RoomState.PLAYING || state == (int)Constants.RoomState.WAVE;
    }

    public override void handleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET && !gatheringPackets)
        {
            Packet packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.ROOM_STATE_CHANGED && room != null)
            {
                HandleRoomStateChanged(Utility.GetExtensible<RoomStateChanged>(packet).room);
                return;
            }
            if (HandleInGamePacket(packet))
                return;
            if (packet.type == Packet.Type.FIRE_CUSTOM_EVENT && room != null && room.mode == 22)
            {
                HandleDefense2Event(Utility.GetExtensible<FireCustomEvent>(packet));
                return;
            }
            if (room != null && HandleModePacket(packet))
                return;
        }
        base.handleEvent(e);
    }

    /// <summary>
    /// The server's new room state: the room takes it, and the game starts when its state turns to
    /// play and ends when it leaves play. The mode manager hears of it, and of a state that begins.
    /// </summary>
    public void HandleRoomStateChanged(TRoom troom)
    {
        int oldState = room.state;
        room.troom = troom;
        if (IsPlaying(troom.state) && !room.isStarted)
            StartGame();
        else if (!IsPlaying(troom.state) && room.isStarted)
            EndGame();
        room.modeManager.HandleRoomStateChanged(troom);
        if (troom.state != oldState)
            room.modeManager.HandleBeginState(troom.state);
        RefreshMode();
    }

    public void StartGame()
    {
        room.isStarted = true;
    }

    public void EndGame()
    {
        room.isStarted = false;
        _gameResult = Popup_GameResult.Show(this);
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
