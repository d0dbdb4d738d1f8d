/// <summary>
/// The shop.
/// </summary>
public class Scene_Shop : Scene_Base
{
}
