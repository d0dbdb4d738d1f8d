/// <summary>
/// The popup for inviting LINE friends that hands its friends on to Popup_InviteLineFriendBulk.
/// </summary>
public class Popup_InviteLineFriend : PopupBase
{
}
