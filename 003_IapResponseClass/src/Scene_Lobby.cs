/// <summary>
/// The lobby: rooms, friends and the ways to the other scenes.
/// </summary>
public class Scene_Lobby : Scene_Base
{
}
