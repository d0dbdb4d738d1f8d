using System.Collections.Generic;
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
    /// The friends in the last friend list that the server sent.
    /// </summary>
    public List<TPlayer> friends;

    /// <summary>
    /// The mail box; null until the server has listed the mails.
    /// </summary>
    public MailBox mails;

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
        friends = result.friends;
    }
}
