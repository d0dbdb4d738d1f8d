/// <summary>
/// How a followed room is found: by its room id, or by a room type (a clan room, ...).
/// </summary>
public enum FollowRoomType
{
    ID,
    TYPE,
}

/// <summary>
/// A room to join: kept on GameManager while the lobby (or a channel change) takes the player there.
/// </summary>
public class FollowRoom
{
    public int serverID;
    public long roomID;
    public int mode;
    public bool hasSecret;
    public bool observe;
    public FollowRoomType type;
    public int roomType;

    /// <summary>
    /// serverID -1 means the current server, mode -1 any mode.
    /// </summary>
    public FollowRoom(int serverID, long roomID, int mode, bool hasSecret, bool observe, FollowRoomType type, int roomType = 0)
    {
        this.serverID = serverID;
        this.roomID = roomID;
        this.mode = mode;
        this.hasSecret = hasSecret;
        this.observe = observe;
        this.type = type;
        this.roomType = roomType;
    }
}
