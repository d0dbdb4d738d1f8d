/// <summary>
/// The first scene: signing in to the game server.
/// </summary>
public class Scene_Login : Scene_Base
{
}
