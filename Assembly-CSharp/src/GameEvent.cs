public enum GameEventType
{
    /// <summary>
    /// args[0] is the sylefen.Packet that arrived.
    /// </summary>
    SOCKET_GOT_PACKET,
    SOCKET_DISCONNECTED,
    /// <summary>
    /// args[0] is the FollowRoom to go to.
    /// </summary>
    FOLLOW_ROOM,
    /// <summary>
    /// args[0] and args[1] are the store's signed data and signature.
    /// </summary>
    PURCHASE_COMPLETED,
    PURCHASE_FAILED,
    PURCHASE_CANCELLED,
}

public class GameEvent
{
    public GameEventType type;
    public object[] args;

    public GameEvent(GameEventType type, params object[] args)
    {
        this.type = type;
        this.args = args;
    }
}
