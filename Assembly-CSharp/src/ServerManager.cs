/// <summary>
/// What the client knows of the game's servers: a server by name, and the latest article of the notice board
/// (0: none, the board itself is shown).
/// </summary>
public class ServerManager
{
    public class Server
    {
        public string name;
    }

    private static ServerManager _singleton = new ServerManager();
    public static ServerManager Get()
    {
        return _singleton;
    }

    public int noticeArticleId;
}
