using sylefen;

/// <summary>
/// The signed-in player: the server's TPlayer, replaced whole whenever the server sends a newer one.
/// </summary>
public class MyPlayer
{
    public TPlayer tplayer;

    public long id
    {
        get { return tplayer == null ? 0 : tplayer.id; }
    }

    /// <summary>
    /// The last friend list that the server sent.
    /// </summary>
    public GetFriendsResult friends;

    public void handleGetFriendsResult(GetFriendsResult result)
    {
        friends = result;
    }
}
