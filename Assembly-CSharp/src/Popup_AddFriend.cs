using System.Collections.Generic;
using sylefen;

/// <summary>
/// Offers the other players of the game just played as friends.
/// </summary>
public class Popup_AddFriend : PopupBase
{
    public static readonly List<long> alreadyInvited = new List<long>();

    public List<TPlayer> players { get; private set; }

    public static Popup_AddFriend Show(List<TPlayer> players)
    {
        Popup_AddFriend popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_AddFriend>(PopupManager.Type.Popup_AddFriend);
        popup.players = players.FindAll(p => p.id != GameManager.Get().myPlayer.id);
        return popup;
    }
}
