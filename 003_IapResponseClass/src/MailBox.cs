using System.Collections.Generic;

/// <summary>
/// The player's received mails, as the server listed them.
/// </summary>
public class MailBox
{
    public class Mail
    {
        public bool isRead;
    }

    public List<Mail> list = new List<Mail>();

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
