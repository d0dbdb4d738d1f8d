/// <summary>
/// The player's collection (gallery).
/// </summary>
public class Scene_Collection : Scene_Base
{
}
