/// <summary>
/// The notices shown after login; alerts wait until it closes.
/// </summary>
public class Scene_Notice : Scene_Base
{
}
