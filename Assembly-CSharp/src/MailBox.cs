using System.Collections.Generic;
using sylefen;

/// <summary>
/// The player's received mails, as the server listed them.
/// </summary>
public class MailBox
{
    public readonly List<TMail> list;

    public MailBox(MailListResult result)
    {
        list = result.mails;
    }

    public bool HasMail()
    {
        return list.Count > 0;
    }

    public bool HasUnReadMail()
    {
        return list.Exists(mail => !mail.isRead);
    }
}

/// <summary>
/// Where emoji are shown: set while the mail list is on screen.
/// </summary>
public static class Emoji_Source
{
    public static bool isMailScene;
}
