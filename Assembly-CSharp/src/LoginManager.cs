using sylefen;

/// <summary>
/// The player's sign-in: the origin server is the game server (channel) that the last login went to.
/// </summary>
public class LoginManager
{
    private static LoginManager _singleton = new LoginManager();
    public static LoginManager Get()
    {
        return _singleton;
    }

    /// <summary>
    /// Null before a login.
    /// </summary>
    public ServerManager.Server GetOriginServer()
    {
        TChannel channel = Singleton<GameManager>.Get().channel;
        if (channel == null)
            return null;
        ServerManager.Server server = new ServerManager.Server();
        server.name = channel.name;
        return server;
    }
}
