using sylefen;

/// <summary>
/// The signed-in player: the server's TPlayer, replaced whole whenever the server sends a newer one.
/// </summary>
public class MyPlayer
{
    public TPlayer tplayer;

    /// <summary>
    /// The last friend list that the server sent.
    /// </summary>
    public GetFriendsResult friends;

    /// <summary>
    /// The held item of that id, or null when the player holds none.
    /// </summary>
    public TItem getItem(int itemID)
    {
        if (tplayer == null || tplayer.@private == null)
            return null;
        return tplayer.@private.items.Find(item => item.itemID == itemID);
    }

    public void handleGetFriendsResult(GetFriendsResult result)
    {
        friends = result;
    }
}
