using System.Collections.Generic;
using sylefen;

/// <summary>
/// The room that the player is in: the server's TRoom, replaced whole by each update, whether its
/// game is under way, and the mode manager that Scene_Game made for it.
/// </summary>
public class Room
{
    public TRoom troom;
    public bool isStarted;
    public ModeManagerBase modeManager;

    public Room(TRoom troom)
    {
        this.troom = troom;
    }

    public int mode
    {
        get { return troom.mode; }
    }

    public int state
    {
        get { return troom.state; }
    }

    public List<TPlayer> playerList
    {
        get { return troom.players; }
    }

    /// <summary>
    /// The signed-in player among the room's players, or null.
    /// </summary>
    public TPlayer myTPlayer
    {
        get { return playerList.Find(p => p.id == GameManager.Get().myPlayer.id); }
    }
}
