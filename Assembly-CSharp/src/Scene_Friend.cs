/// <summary>
/// The player's friends.
/// </summary>
public class Scene_Friend : Scene_Base
{
}
